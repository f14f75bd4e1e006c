/*
 * Builds an Autofac container, uses it to enrich one sample statistic and prints the result, then
 * replays a list of send destinations against a retention cap. The command-line arguments are read
 * in order: an interface language name, a WIDTHxHEIGHT screen size, a cap, and any number of
 * destination names. Enrichment has to run before the client fields are read, because the printed
 * language and screen come from the two enrichers that use the arguments.
 */
using System.Globalization;
using Autofac;
using DeepL.Models.Statistics;
using DeepL.Utilities.ABExperimentation;
using DeepL.Utilities.DI;
using DeepL.Utilities.Geometry;
using DeepL.Utilities.Logging;

// Usage: LANGUAGE WIDTHxHEIGHT CAP DESTINATION...
var builder = new ContainerBuilder();
builder.RegisterAssemblyTypes(typeof(Statistic).Assembly).AssignableTo<IContainerInstance>().AsImplementedInterfaces();
builder.RegisterType<ConsoleLogger>().As<ILogger>();
// The argument is read only when the enricher is activated, so a missing argument shows up at
// Resolve below and not here. Both enrichers share one interface, so a request for all of them
// gets both, in registration order.
builder.Register(_ => new InterfaceLanguageEnricher(args[0])).As<IStatisticEnricher>();
builder.Register(_ => new ScreenEnricher(args[1])).As<IStatisticEnricher>();
using var container = builder.Build();

var statistic = new ExampleStatistic(new AbExperimentInformation(7, AbVariant.B, 50));
container.Resolve<IMultiStatisticEnricher>().Enrich(statistic);
var client = statistic.ClientInformation;
var screen = client.ResolutionInformation.ScreenInfo;
var experiment = statistic.Experiment;
Console.WriteLine($"Time: {statistic.Time:O}, should be sent: {statistic.ShouldBeSent}");
Console.WriteLine($"Interface language: {client.InterfaceLanguage.Name}");
Console.WriteLine($"Screen: {screen.Width} by {screen.Height}");
Console.WriteLine($"Experiment {experiment.Id}: variant {experiment.Variant}, breakout {experiment.Breakout}");

var cap = int.Parse(args[2]);
var sent = new List<(ISentStatistic.SendDestination Destination, int Number)>();
var number = 0;
foreach (var destination in args.Skip(3))
{
    // Numbers count from 1 across every destination, so they show arrival order. An unknown or
    // miscased name makes Enum.Parse throw. For example, cap 2 with Dap Ceta Dap Dap prints Kept:
    // Ceta#2 Dap#3 Dap#4.
    sent.Add((Enum.Parse<ISentStatistic.SendDestination>(destination), ++number));
    SentStatisticRetention.RemoveOldestBeyondLimit(sent, entry => entry.Destination, cap);
}
Console.WriteLine($"Kept: {string.Join(" ", sent.Select(entry => $"{entry.Destination}#{entry.Number}"))}");

internal sealed class ExampleStatistic(AbExperimentInformation experiment) : Statistic
{
    public AbExperimentInformation Experiment { get; } = experiment;
}

internal sealed class InterfaceLanguageEnricher(string language) : IStatisticEnricher
{
    public void Enrich(Statistic statistic) =>
        statistic.ClientInformation.InterfaceLanguage = CultureInfo.GetCultureInfo(language);
}

/// <summary>
/// Reads the screen size written WIDTHxHEIGHT; a malformed size throws.
/// </summary>
internal sealed class ScreenEnricher(string size) : IStatisticEnricher
{
    public void Enrich(Statistic statistic)
    {
        // The split is on lowercase x only, so 1920X1080 or 1x2x3 reaches the FormatException
        // below.
        var parts = size.Split('x');
        if (parts.Length != 2)
        {
            throw new FormatException($"Size '{size}' is not written WIDTHxHEIGHT");
        }

        // The invariant culture makes the decimal separator a period whatever the machine's
        // culture is. A part that is not a number throws from double.Parse.
        statistic.ClientInformation.ResolutionInformation.ScreenInfo =
            new Size(double.Parse(parts[0], CultureInfo.InvariantCulture), double.Parse(parts[1], CultureInfo.InvariantCulture));
    }
}
