// The link's functions are called by the native bridge program, which is not here; the start and the tests call them
// in its place.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Start")]
[assembly: InternalsVisibleTo("Tests")]
