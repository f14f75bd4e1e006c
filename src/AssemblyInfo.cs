using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DeepL.Models.Statistics.Test")]
