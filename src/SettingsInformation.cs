/*
 * Snapshot of user settings reported with a statistic: shortcut usage and values, proxy, screen
 * capture, translation history consent, assistant, write shortcut, quick-access mode and
 * per-browser extension states. Shortcut strings start as empty strings rather than null. The
 * booleans start false, and the enums start at their zero value.
 */
using DeepL.Models.TranslationHistory;

namespace DeepL.Models.Statistics;

public sealed class SettingsInformation
{
    public bool UseDefaultShortcut { get; set; }
    public bool ShortcutDeactivated { get; set; }
    public string TranslateTextShortcutValue { get; set; } = string.Empty;
    public string RewriteTextShortcutValue { get; set; } = string.Empty;
    public string ScreenCaptureShortcutValue { get; set; } = string.Empty;
    public bool UseProxy { get; set; }
    public bool UseCaptureScreen { get; set; }
    public TranslationHistoryUserConsentState TranslationHistoryActivation { get; set; }
    public bool UseAssistant { get; set; }
    public bool UseWriteShortcut { get; set; }
    public QuickAccessStatisticMode QuickAccessStatisticMode { get; set; }
    public BrowserExtensionStatisticState FirefoxExtensionState { get; set; }
    public BrowserExtensionStatisticState ChromeExtensionState { get; set; }
    public BrowserExtensionStatisticState EdgeExtensionState { get; set; }
}
