namespace DeepL.Models.Statistics;

// DAP-170: this is marked as a public interface, because we need it in the App Component.
public interface IStatisticEnricher
{
    /// <summary>
    /// Mutates the statistic in place; MultiStatisticEnricher logs a throw and moves on.
    /// </summary>
    void Enrich(Statistic statistic);
}
