/*
 * Prints every entry parsed from the file named by the first argument, and exits with 1 when none
 * is given.
 */
using System;
using Dravebex.Word;

if (args.Length == 0)
{
    Console.WriteLine("usage: dotnet run --project example -- <list file>");
    return 1;
}

foreach (WordInfo info in new WordFileReader().Read(args[0]))
{
    Console.WriteLine($"{info.Word} [{info.SoundMark}] {info.Meaning}");
}

return 0;
