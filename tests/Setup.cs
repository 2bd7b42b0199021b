using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts share static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the example's scenes by its own commands, with saved scores in a file of this run's own.
/// </summary>
public abstract class GameTest
{
    static GameTest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(Path.GetTempPath(), "nasiuduk-test-" + Guid.NewGuid() + ".txt"));
        Program.Scenes();
    }

    protected static void Do(string command)
    {
        Assert.StartsWith("scene: ", Program.Run(command));
    }

    protected static bool Shown(string name)
    {
        GameObject o = Engine.Find(name);
        return o != null && o.activeSelf;
    }

    protected static string TextOf(string name)
    {
        return Engine.Find(name).GetComponent<Text>().text;
    }

    protected static void Best(int easy, int medium, int hard)
    {
        PlayerPrefs.SetInt("scorekemaren", easy);
        PlayerPrefs.SetInt("scorekemarenMedium", medium);
        PlayerPrefs.SetInt("scorekemarenHard", hard);
    }
}
