// Stand-in for the app's dependency-injection library.
namespace DeepL.Utilities.DI;

/// <summary>
/// Marks the classes that the app's container registers.
/// </summary>
public interface IContainerInstance
{
}
