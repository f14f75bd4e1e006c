// Stand-in for the app's A/B experimentation library.
namespace DeepL.Utilities.ABExperimentation;

public enum AbVariant
{
    Unspecified,
    A,
    B
}
