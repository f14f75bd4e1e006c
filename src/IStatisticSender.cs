/*
 * Contract for sending a statistic in the background or awaited, with Flush; a factory creates
 * senders.
 */
namespace DeepL.Models.Statistics;

public interface IStatisticSender : IDisposable
{
    void SendStatisticInBackground(Statistic statistic);
    Task SendStatisticImmediatelyAsync(Statistic statistic);
    void Flush();
}

public interface IStatisticSenderFactory
{
    public IStatisticSender Create();
}
