// Stand-in for the UniRate rating plug-in: prints that the rating prompt shows.
using System;

public class UniRate
{
    public static UniRate Instance { get; } = new UniRate();

    public void ShowPrompt() => Console.WriteLine("[UniRate] rating prompt shown");
}
