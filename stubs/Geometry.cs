// Stand-in for the app's geometry library.
namespace DeepL.Utilities.Geometry;

public readonly record struct Size(double Width, double Height);
