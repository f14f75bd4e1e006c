namespace DeepL.Models.Statistics;

/// <summary>
/// Exposes notifications about statistic submissions that were sent. Non-sent statistics (see
/// <see cref="Statistic.ShouldBeSent">Statistic.ShouldBeSent</see>) are not published. The
/// sending pipeline resides in app-internal code (<c>App.Component</c>), which must not be
/// referenced from the UI, hence this small publishing contract is used.
/// </summary>
public interface ISentStatisticPublisher
{
    /// <summary>
    /// The maximum number of sent statistics retained per destination.
    /// </summary>
    int MaxSentStatisticsPerDestination { get; }

    /// <summary>
    /// Emits each sent statistic once after its submission has completed as a
    /// <see cref="ISentStatistic"/>.
    /// </summary>
    IObservable<ISentStatistic> ObserveSentStatistics { get; }

    /// <summary>
    /// The currently retained sent statistics, within the per-destination limit of
    /// <see cref="MaxSentStatisticsPerDestination"/>.
    /// </summary>
    IEnumerable<ISentStatistic> SentStatistics { get; }
}
