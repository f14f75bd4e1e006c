/*
 * Holds one A/B experiment's id, variant and breakout as read-only properties fixed at
 * construction.
 */
using DeepL.Utilities.ABExperimentation;

// ReSharper disable once CheckNamespace
namespace DeepL.Models.Statistics;

public class AbExperimentInformation(
    int id,
    AbVariant variant,
    int breakout
)
{
    public int Id { get; } = id;
    public AbVariant Variant { get; } = variant;
    public int Breakout { get; } = breakout;
}
