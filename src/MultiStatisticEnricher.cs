/*
 * Runs each injected IStatisticEnricher on the same statistic in list order. An exception from one
 * enricher is logged as a warning and swallowed, so the remaining enrichers still run and the
 * caller never sees the failure.
 */
using DeepL.Utilities.DI;
using DeepL.Utilities.Logging;

namespace DeepL.Models.Statistics;

internal sealed class MultiStatisticEnricher(
    ILogger logger,
    IReadOnlyList<IStatisticEnricher> statisticEnrichers)
    : IMultiStatisticEnricher, IContainerInstance
{
    public void Enrich(Statistic statistic)
    {
        foreach (var enricher in statisticEnrichers)
        {
            try
            {
                enricher.Enrich(statistic);
            }
            catch (Exception e)
            {
                logger.Warning("Exception while enchriching statistic: {Exception}", e);
            }
        }
    }
}
