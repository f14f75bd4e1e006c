namespace DeepL.Models.Statistics;

// DAP-170: this is marked as a public interface, because we need it in the App Component.
public interface IMultiStatisticEnricher
{
    /// <summary>
    /// Fills the statistic in place by applying several IStatisticEnricher instances.
    /// </summary>
    void Enrich(Statistic statistic);
}
