namespace DeepL.Models.Statistics;

/// <summary>
/// Represents a statistic that has been submitted to the sending pipeline, together with the
/// outcome of that submission. Non-sent statistics (see <see cref="Statistic.ShouldBeSent">
/// Statistic.ShouldBeSent</see>) are never represented as sent statistics.
/// </summary>
public interface ISentStatistic
{
    /// <summary>
    /// Retention caps entries separately for each member, so a new destination gets its own
    /// independent cap.
    /// </summary>
    public enum SendDestination
    {
        Dap,
        Ceta,
    }

    /// <summary>
    /// Failed submissions are still represented; this records the outcome, not whether an attempt
    /// happened.
    /// </summary>
    public enum SendResponse
    {
        Ok,
        Failed
    }

    /// <summary>
    /// The destination the statistic was sent to.
    /// </summary>
    SendDestination Destination { get; }

    /// <summary>
    /// The timestamp of the sent statistic.
    /// </summary>
    DateTimeOffset Timestamp { get; }

    /// <summary>
    /// The non-null event identifier as assigned by DAP, <c>null</c> for CETA statistics.
    /// </summary>
    int? EventId { get; }

    /// <summary>
    /// The non-null event name (<c>event</c> attribute of the serialized statistic envelope).
    /// </summary>
    string EventName { get; }

    /// <summary>
    /// The serialized statistic JSON with indentation applied (redaction is applied by the consumer).
    /// </summary>
    string Json { get; }

    /// <summary>
    /// The source or context from which the statistic originates (<c>page_name</c> attribute of
    /// the serialized statistic envelope).
    /// </summary>
    string PageName { get; }

    /// <summary>
    /// The outcome of submitting the statistic to its destination.
    /// </summary>
    SendResponse Response { get; }
}
