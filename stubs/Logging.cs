// Stand-in for the app's logging library.
namespace DeepL.Utilities.Logging;

public interface ILogger
{
    void Warning(string messageTemplate, params object[] propertyValues);
}
