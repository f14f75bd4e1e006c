/*
 * Checks the defaults of a newly built statistic: it is marked to be sent, its time is in UTC, and
 * every client section is present, with invariant-culture languages and a text scaling factor of
 * 1.
 */
using System.Globalization;

namespace DeepL.Models.Statistics.Test;

public class StatisticTest
{
    private sealed class TestStatistic : Statistic;

    [Fact]
    public void NewStatisticHasEveryClientSectionWithItsDefaults()
    {
        var statistic = new TestStatistic();

        Assert.True(statistic.ShouldBeSent);
        Assert.Equal(DateTimeKind.Utc, statistic.Time.Kind);
        var client = statistic.ClientInformation;
        Assert.Equal(CultureInfo.InvariantCulture, client.InterfaceLanguage);
        Assert.Equal(CultureInfo.InvariantCulture, client.OsLanguage);
        Assert.Equal(1, client.AccessibilityTextScalingFactor);
        Assert.NotNull(client.VersionInformation);
        Assert.NotNull(client.ResolutionInformation);
        Assert.NotNull(client.SettingsInformation);
        Assert.NotNull(client.UserInformation);
        Assert.NotNull(client.InstallerInformation);
        // Every public property is read by reflection, so any setting added to
        // ApplicationConfigurationInformation must also start at DefaultValue or this test fails.
        Assert.All(
            typeof(ApplicationConfigurationInformation).GetProperties(),
            setting => Assert.Equal(AppConfigurationUsageLevel.DefaultValue, setting.GetValue(client.AppConfigurationInformation)));
    }
}
