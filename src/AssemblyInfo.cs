using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DeepL.Models.Statistics.Test")]

namespace DeepL.Models.Statistics;

internal class AssemblyInfo
{
}
