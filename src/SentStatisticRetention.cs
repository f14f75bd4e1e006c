namespace DeepL.Models.Statistics;

/// <summary>
/// Retention policy for observable "sent statistic" buffers (CD-2766): when a buffer holds more
/// than <c>maxPerDestination</c> entries for its destination, the oldest entries *of that
/// destination* are dropped. The policy is per destination (not sender-wide) so that high-volume
/// destinations (notably CETA) cannot evict entries still awaiting display for a quieter
/// destination.
/// </summary>
public static class SentStatisticRetention
{
    /// <summary>
    /// Removes the oldest entries (lowest index) from <paramref name="entries"/> until no
    /// destination holds more than <paramref name="maxPerDestination"/> entries. At most one
    /// entry matches per loop iteration, so a single appended entry always triggers at most one
    /// removal and the other destinations' entries are never touched. Because every call
    /// re-establishes the "no destination exceeds the cap" invariant, prior invocations alone
    /// suffice to determine which destination holds the oldest entry, so no additional per-append
    /// bookkeeping is needed.
    /// <br/>
    /// Designed for small buffers: <paramref name="destinationOf"/> is evaluated repeatedly, and
    /// the method enumerates the destination's entries (O(n) per evict) whenever the cap is
    /// exceeded.
    /// </summary>
    public static void RemoveOldestBeyondLimit<TEntry>(IList<TEntry> entries, Func<TEntry, ISentStatistic.SendDestination> destinationOf, int maxPerDestination)
    {
        // An empty list has no last entry to read and nothing to trim.
        if (entries.Count == 0)
        {
            return;
        }

        // Only the newest entry's destination is checked; earlier calls keep every other
        // destination within the cap. Example with cap 2: [Dap1, Ceta1, Dap2, Dap3] drops Dap1.
        var destination = destinationOf(entries[^1]);
        while (entries.Count(entry => destinationOf(entry) == destination) > maxPerDestination)
        {
            entries.RemoveAt(IndexOfOldest(entries, destinationOf, destination));
        }
    }

    private static int IndexOfOldest<TEntry>(IList<TEntry> entries, Func<TEntry, ISentStatistic.SendDestination> destinationOf, ISentStatistic.SendDestination destination)
    {
        for (var i = 0; i < entries.Count; i++)
        {
            if (destinationOf(entries[i]) == destination)
            {
                return i;
            }
        }

        // Reached only when maxPerDestination is negative, after every entry of the destination
        // has been removed.
        throw new InvalidOperationException("No entry of the destination is left");
    }
}
