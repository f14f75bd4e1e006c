/*
 * Checks that the multi-enricher runs its enrichers in the given order, keeps going after one
 * throws, and reports that failure through the logger. RecordingLogger keeps only the property
 * values of each warning, and DelegateEnricher runs whatever action it is given.
 */
using DeepL.Utilities.Logging;

namespace DeepL.Models.Statistics.Test;

public class MultiStatisticEnricherTest
{
    private sealed class TestStatistic : Statistic;

    private sealed class RecordingLogger : ILogger
    {
        public List<object[]> Warnings { get; } = [];

        public void Warning(string messageTemplate, params object[] propertyValues) => Warnings.Add(propertyValues);
    }

    private sealed class DelegateEnricher(Action<Statistic> enrich) : IStatisticEnricher
    {
        public void Enrich(Statistic statistic) => enrich(statistic);
    }

    [Fact]
    public void RunsEnrichersInOrderAndLogsOneThatThrows()
    {
        var ran = new List<string>();
        var failure = new InvalidOperationException("broken enricher");
        var logger = new RecordingLogger();
        var enricher = new MultiStatisticEnricher(logger, [
            new DelegateEnricher(_ => ran.Add("first")),
            new DelegateEnricher(_ => throw failure),
            new DelegateEnricher(_ => ran.Add("third")),
        ]);

        enricher.Enrich(new TestStatistic());

        Assert.Equal(["first", "third"], ran);
        var warning = Assert.Single(logger.Warnings);
        // The exception must be the only property value, so the warning carries the same failure
        // object and not a message or a wrapper.
        Assert.Same(failure, Assert.Single(warning));
    }
}
