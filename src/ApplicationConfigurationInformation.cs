/*
 * Records, for each configurable setting, the AppConfigurationUsageLevel that says where its value
 * came from. Each property starts at DefaultValue rather than at the enum's zero value
 * Unspecified, so a setting that is never reported reads as default. Callers overwrite individual
 * properties through their setters.
 */
namespace DeepL.Models.Statistics;

public class ApplicationConfigurationInformation
{
    public AppConfigurationUsageLevel ProxySetting { get; set; } = AppConfigurationUsageLevel.DefaultValue;
    public AppConfigurationUsageLevel LoginSsoDomainSetting { get; set; } = AppConfigurationUsageLevel.DefaultValue;
    public AppConfigurationUsageLevel LoginUseInternalBrowserSetting { get; set; } = AppConfigurationUsageLevel.DefaultValue;
    public AppConfigurationUsageLevel InstallerSuppressInstallationPageSetting { get; set; } = AppConfigurationUsageLevel.DefaultValue;
    public AppConfigurationUsageLevel InstallerSuppressUninstallationPageSetting { get; set; } = AppConfigurationUsageLevel.DefaultValue;
    public AppConfigurationUsageLevel B2BBlockFreeUsageSetting { get; set; } = AppConfigurationUsageLevel.DefaultValue;
    public AppConfigurationUsageLevel OnboardingDisabledSetting { get; set; } = AppConfigurationUsageLevel.DefaultValue;
}
