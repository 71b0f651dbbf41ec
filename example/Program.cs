// The start: runs the game from build index 5, the first level's menu, and reads typed commands,
// one a line (see Host.Execute). An optional argument seeds the engine's Random for a repeatable run.
using System;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        if (args.Length > 0)
            UnityEngine.Random.InitState(int.Parse(args[0]));
        using Host host = new Host();
        string line;
        while (!Application.quitRequested && (line = Console.ReadLine()) != null)
        {
            if (Console.IsInputRedirected)
                Console.WriteLine("> " + line);
            if (!host.Execute(line))
                break;
        }
    }
}
