/*
 * Base statistic: Time is fixed in UTC at construction, and subclasses can override ShouldBeSent
 * to suppress sending.
 */
namespace DeepL.Models.Statistics;

public abstract class Statistic
{
    public virtual bool ShouldBeSent => true;

    public Guid InstanceId { get; set; }
    public Guid SessionId { get; set; }

    public DateTime Time { get; } = DateTime.UtcNow;
    public ClientInformation ClientInformation { get; } = new();
}
