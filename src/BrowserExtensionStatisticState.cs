/*
 * Install and activation state of a browser extension; Unspecified is zero.
 */
namespace DeepL.Models.Statistics;

public enum BrowserExtensionStatisticState
{
    Unspecified,
    NotInstalled,
    Deactivated,
    Activated
}
