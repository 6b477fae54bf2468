using System;
using UnityEngine;

// Starts the game at scene 0 and plays the commands read from standard input, one a line; the end
// of input quits, as closing the app would.
Host.Start();
string line;
while (!Player.HasQuit && (line = Console.ReadLine()) != null)
{
    try
    {
        Console.Write(Host.Run(line));
    }
    catch (Exception e)
    {
        // As Unity's console: the error is shown and the game goes on.
        e = e is System.Reflection.TargetInvocationException ? e.InnerException : e;
        Console.WriteLine("! " + e.GetType().Name + ": " + e.Message);
    }
}
Host.Run("quit");
