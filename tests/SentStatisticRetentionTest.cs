/*
 * Pins down how the retention helper trims a list in place. It takes each entry's destination
 * through the selector, leaves an empty list untouched and rejects a negative cap with
 * InvalidOperationException.
 */
using static DeepL.Models.Statistics.ISentStatistic.SendDestination;

namespace DeepL.Models.Statistics.Test;

public class SentStatisticRetentionTest
{
    [Fact]
    public void DropsTheOldestEntryOfTheNewestDestinationOnly()
    {
        var entries = new List<(ISentStatistic.SendDestination Destination, string Name)>
        {
            (Dap, "Dap1"), (Ceta, "Ceta1"), (Dap, "Dap2"), (Dap, "Dap3"),
        };

        SentStatisticRetention.RemoveOldestBeyondLimit(entries, entry => entry.Destination, 2);

        // Only Dap goes over the cap of 2, with three entries, so its oldest entry, Dap1, goes.
        // Ceta1 keeps its place and the rest of the order is unchanged.
        Assert.Equal(["Ceta1", "Dap2", "Dap3"], entries.Select(entry => entry.Name));
    }

    [Fact]
    public void LeavesAnEmptyListAsItIs()
    {
        var entries = new List<ISentStatistic.SendDestination>();

        SentStatisticRetention.RemoveOldestBeyondLimit(entries, entry => entry, 2);

        Assert.Empty(entries);
    }

    [Fact]
    public void NegativeCapThrows()
    {
        var entries = new List<ISentStatistic.SendDestination> { Dap, Ceta };

        Assert.Throws<InvalidOperationException>(
            () => SentStatisticRetention.RemoveOldestBeyondLimit(entries, entry => entry, -1));
    }
}
