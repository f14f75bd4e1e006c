// Stand-in for the app's logging library.
using Serilog;

namespace DeepL.Utilities.Logging;

public interface ILogger
{
    void Warning(string messageTemplate, params object[] propertyValues);
}

/// <summary>
/// Hands each call on to a Serilog logger that writes to the console.
/// </summary>
public sealed class ConsoleLogger : ILogger
{
    private readonly Serilog.ILogger logger = new LoggerConfiguration().WriteTo.Console().CreateLogger();

    public void Warning(string messageTemplate, params object[] propertyValues) =>
        logger.Warning(messageTemplate, propertyValues);
}
