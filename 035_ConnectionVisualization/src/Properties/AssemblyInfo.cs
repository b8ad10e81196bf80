// The pad is shown by the host program, which is not here; the start and the tests open its view models in its place.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Start")]
[assembly: InternalsVisibleTo("Tests")]
