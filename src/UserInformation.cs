/*
 * User details for a statistic: login state, pro flag, translator and write service levels, and
 * user and organisation ids. Service levels start at Unspecified and OrganisationId at an empty
 * string rather than null.
 */
namespace DeepL.Models.Statistics;

public sealed class UserInformation
{
    public bool IsProUser { get; set; }
    public LoginState State { get; set; }

    public UserServiceLevel TranslatorServiceLevel { get; set; } = UserServiceLevel.Unspecified;
    public UserServiceLevel WriteServiceLevel { get; set; } = UserServiceLevel.Unspecified;

    public Guid UserId { get; set; }

    public string OrganisationId { get; set; } = string.Empty;

    public enum LoginState
    {
        Unspecified,
        NotLoggedIn,
        FreeUser,
        ProUser,
        IpUser
    }

    public enum UserServiceLevel
    {
        Unspecified,
        None,
        Free,
        Pro
    }
}
