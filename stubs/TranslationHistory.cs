// Stand-in for the app's translation history models.
namespace DeepL.Models.TranslationHistory;

public enum TranslationHistoryUserConsentState
{
    Unspecified,
    Granted,
    Declined
}
