// The tests read the stand-in's scene list to see what the scripts made.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("tests")]
