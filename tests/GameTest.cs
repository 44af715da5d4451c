using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test plays the example from a fresh scene with its own data folder.
/// </summary>
public abstract class GameTest : IDisposable
{
    readonly StringWriter output = new StringWriter();
    readonly string data = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));

    protected string Data { get { return data; } }

    // Starts the scene and returns what it printed.
    protected string Start(string scene = "title", SystemLanguage language = SystemLanguage.English)
    {
        output.GetStringBuilder().Clear();
        Program.Start(data, language, output, scene);
        return output.ToString();
    }

    // Runs the commands and returns what they printed.
    protected string Run(params string[] commands)
    {
        output.GetStringBuilder().Clear();
        foreach (string command in commands)
        {
            Program.Run(command);
        }
        return output.ToString();
    }

    protected static bool[] Flags { get { return FlagManager.Instance.flags; } }

    protected static void Set(params int[] flags)
    {
        foreach (int n in flags)
        {
            Flags[n] = true;
        }
    }

    protected static GameObject Find(string name)
    {
        return Scenes.Find(name);
    }

    protected static float X(string name)
    {
        return Find(name).transform.localPosition.x;
    }

    // The room that PanelRooms shows: room n sits at x = -(n - 1) * 2500.
    protected static int Room { get { return 1 - (int)X("PanelRooms") / 2500; } }

    public void Dispose()
    {
        if (Directory.Exists(data))
        {
            Directory.Delete(data, true);
        }
    }
}
