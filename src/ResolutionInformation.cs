/*
 * Screen and window sizes reported in a statistic's client information.
 */
using DeepL.Utilities.Geometry;

namespace DeepL.Models.Statistics;

public sealed class ResolutionInformation
{
    public Size ScreenInfo { get; set; }
    public Size WindowInfo { get; set; }
}
