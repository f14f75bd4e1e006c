/*
 * Quick-access mode reported in settings; Unspecified is its zero value.
 */
namespace DeepL.Models.Statistics;

public enum QuickAccessStatisticMode
{
    Unspecified,
    UseContextualPopup,
    UseApp
}
