using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The game keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test is a fresh run of the example's host from its start (build index 5), with the
// engine's Random seeded, what the game prints captured, and the scene unloaded at the end.
public abstract class GameTest : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter output = new StringWriter();
    protected readonly Host host;

    protected GameTest()
    {
        // A new process starts with the scripts' statics as declared.
        foreach (Type type in typeof(game).Assembly.GetTypes())
        {
            foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (!field.IsLiteral && !field.IsInitOnly)
                    field.SetValue(null, null);
            type.TypeInitializer?.Invoke(null, null);
        }
        SceneManager.requested = -1;
        Application.quitRequested = false;
        UnityEngine.Random.InitState(1);
        Console.SetOut(output);
        host = new Host();
    }

    public void Dispose()
    {
        host.Dispose();
        Console.SetOut(console);
    }

    protected string Output { get { return output.ToString(); } }

    protected void Run(params string[] commands)
    {
        foreach (string command in commands)
            host.Execute(command);
    }

    protected static GameObject Find(string name) { return Host.Find(name); }

    protected static float X(string name) { return Find(name).transform.position.x; }

    protected static string Playing(string name) { return Find(name).GetComponent<Animation>().playing; }

    // Runs frames until the condition holds; fails past the bound.
    protected void Until(Func<bool> condition, int bound = 3000)
    {
        for (int frame = 0; !condition(); frame++)
        {
            Assert.True(frame < bound, "the condition did not come within " + bound + " frames");
            host.Frame();
        }
    }

    // Opens the match from the level menu at this build index.
    protected void Match(int menu = 5)
    {
        if (menu != 5)
            Run("load " + menu);
        Run("click Jugar", "frames 1");
        Assert.Equal(2, host.scene);
    }

    // Holds a touch button for some frames, then lets it go.
    protected void Press(string button, int frames = 1)
    {
        Run("hold " + button, "frames " + frames, "release " + button);
    }

    // Holds C until the ki comes to this; a hit taken meanwhile pauses the charge.
    protected void Charge(double ki)
    {
        Run("hold C");
        Until(() => game.ki >= ki);
        Run("release C");
    }

    protected static int Count(string text, string part)
    {
        int count = 0;
        for (int at = text.IndexOf(part); at >= 0; at = text.IndexOf(part, at + 1))
            count++;
        return count;
    }
}
