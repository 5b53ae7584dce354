using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Elsinore")]
[assembly: InternalsVisibleTo("Tests")]
