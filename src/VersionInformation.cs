namespace DeepL.Models.Statistics;

/// <summary>
/// Every member is nullable, so null means the value was never determined; for Installer it is
/// distinct from Unspecified.
/// </summary>
public sealed class VersionInformation
{
    /// <summary>
    /// The technical application version including major, minor, build and revision.
    /// </summary>
    public Version? AppVersion { get; set; }
    
    /// <summary>
    /// The semantic application version, typically combining the major, minor and build version.
    /// </summary>
    public string? AppSemanticVersion { get; set; }
    
    public string? OsVersion { get; set; }
    public Version? EnvironmentVersion { get; set; }
    public Version? CoreDesktopVersion { get; set; }
    public Version? CoreAppVersion { get; set; }
    public Version? CoreRegistryVersion { get; set; }
    public bool? IsApp64Bit { get; set; }
    public bool? IsOs64Bit { get; set; }
    public InstallerVersion? Installer { get; set; }
    
    public enum InstallerVersion
    {
        Unspecified,
        Squirrel,
        ZeroInstall
    }
}
