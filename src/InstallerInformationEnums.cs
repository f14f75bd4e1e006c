/*
 * Enums for installation path, source and mode; each has Unspecified as its zero value.
 */
namespace DeepL.Models.Statistics;

public enum InstallationPathState
{
    Unspecified,
    Default,
    Custom
}

public enum InstallationSource
{
    Unspecified,
    Default,
    MsStore
}

public enum InstallationMode
{
    Unspecified,
    None,
    User,
    Machine
}
