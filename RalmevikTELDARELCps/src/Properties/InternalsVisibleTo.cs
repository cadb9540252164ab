using System.Runtime.CompilerServices;

// The tests open the pages through their modules, most of which are internal.
[assembly: InternalsVisibleTo("Tests")]
