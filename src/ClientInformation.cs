/*
 * Gathers the client-side context that every Statistic carries: interface and OS languages, UI
 * themes, text scaling, admin state, and sub-objects for versions, resolution, settings, user,
 * installer and configuration sources. Languages start at the invariant culture and scaling at 1,
 * while themes and admin state start at Unspecified. The sub-objects are get-only and created
 * together with the holder, so callers fill them in place and never find them null.
 */
using System.Globalization;

namespace DeepL.Models.Statistics;

public sealed class ClientInformation
{
    public CultureInfo InterfaceLanguage { get; set; } = CultureInfo.InvariantCulture;
    public CultureInfo OsLanguage { get; set; } = CultureInfo.InvariantCulture;
    public StatisticUiTheme UserUiTheme { get; set; }
    public StatisticUiTheme OsUiTheme { get; set; }
    public double AccessibilityTextScalingFactor { get; set; } = 1;
    public AdminState Admin { get; set; }
    public VersionInformation VersionInformation { get; } = new();
    public ResolutionInformation ResolutionInformation { get; } = new();
    public SettingsInformation SettingsInformation { get; } = new();
    public UserInformation UserInformation { get; } = new();
    public InstallerInformation InstallerInformation { get; } = new();
    public ApplicationConfigurationInformation AppConfigurationInformation { get; } = new();

    public enum AdminState
    {
        Unspecified,
        NotAdmin,
        Admin
    }

    public enum StatisticUiTheme
    {
        Unspecified,
        OsTheme,
        Light,
        Dark
    }
}
