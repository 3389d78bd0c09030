using System;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the host's scene from empty prefs and empty sound folders, types commands and reads what they print.
public abstract class HostTest : IDisposable
{
    protected const string MySounds = "/mnt/sdcard/mysounds/";
    protected const string Recordings = "/sdcard/RecordedSounds/";
    readonly StringWriter output = new StringWriter();
    readonly TextWriter console = Console.Out;

    // PlayerPrefs are kept under HOME: the tests keep theirs apart from the user's.
    [ModuleInitializer]
    internal static void KeepPrefsApart()
    {
        Environment.SetEnvironmentVariable("HOME", Path.Combine(Path.GetTempPath(), "PopMusicMakerTests"));
    }

    protected HostTest()
    {
        PlayerPrefs.DeleteAll();
        // Only the files are deleted, and a folder that is not there is skipped.
        foreach (string folder in new[] { MySounds, Recordings })
            if (Directory.Exists(folder))
                foreach (string file in Directory.GetFiles(folder)) File.Delete(file);
        // One writer collects everything a test prints; Dispose puts the console back.
        Console.SetOut(output);
    }

    protected void Start()
    {
        // Prefs are not cleared here, so a second Start in a test sees what the first one saved.
        PlayerLoop.Boot(Program.BuildScene);
    }

    // Puts a short silent WAV among the user's own sounds.
    protected static void PutSound(string name)
    {
        // File.Copy fails on an existing name, so each name may be used only once in a test.
        File.Copy(Path.Combine(AppContext.BaseDirectory, "Assets", "Resources", "samplea", "b.wav"), MySounds + name);
    }

    // Runs the commands, one a line, and returns what they printed.
    protected string Run(string commands)
    {
        // Only text printed after this point is returned, so output from earlier commands never
        // appears in a later result.
        int from = output.GetStringBuilder().Length;
        // A string ending in '\n' passes an empty last command to Program.Execute.
        foreach (string line in commands.Split('\n')) Program.Execute(line);
        return output.ToString().Substring(from);
    }

    public void Dispose()
    {
        Console.SetOut(console);
    }
}
