/*
 * Enum naming where a setting's value came from; Unspecified is its zero value.
 */
namespace DeepL.Models.Statistics;

public enum AppConfigurationUsageLevel
{
    Unspecified,
    DefaultValue,
    LocalSetting,
    Cli,
    EnvironmentVariable,
    UserRegistry,
    MachineRegistry,
}
