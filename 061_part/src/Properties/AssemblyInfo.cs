// The module's functions are called by the native program, which is not here; the start and the tests call them in
// its place.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Start")]
[assembly: InternalsVisibleTo("Tests")]
