using System.Runtime.CompilerServices;

// The tests reach the controls' plain logic (conversions, item binds), which WPF does not need.
[assembly: InternalsVisibleTo("Tests")]
