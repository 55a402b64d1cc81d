using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Point.Tests")]
