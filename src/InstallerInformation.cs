/*
 * Installer facts for a statistic: path kind, source, mode and autorun flag; the enums start at
 * Unspecified.
 */
namespace DeepL.Models.Statistics;

public sealed class InstallerInformation
{
    public InstallationPathState InstallationPath { get; set; }
    public InstallationSource InstallationSource { get; set; }
    public InstallationMode InstallationMode { get; set; }
    public bool IsAutorunEnabled { get; set; }
}
