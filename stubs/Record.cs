// Not a stand-in of its own: the record that every stand-in in stubs/ keeps of what it was asked
// (a sample loaded or played, a URL opened, an ad shown, a score reported, an intent started, a
// scene asked for, a quit ...), for examples/Play to print and for the tests to read.
using System.Collections.Generic;

public static class Record
{
    public static readonly List<string> Lines = new List<string>();

    public static void Add(string line)
    {
        Lines.Add(line);
    }
}
