using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test gets a fresh data folder and a fresh engine, and plays through the host's commands.
public abstract class GameTest : IDisposable
{
    protected static readonly ScoreServer Server = new ScoreServer(0);
    protected readonly Host Host = new Host();
    protected readonly string Data = Directory.CreateTempSubdirectory("game-test").FullName;
    protected string Out;

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("GAME_DATA", Data);
        Environment.SetEnvironmentVariable("MICROPHONE_WAV", null);
        Online(true);
        CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("en-US");
    }

    public void Dispose() => Directory.Delete(Data, true);

    // Points the game's requests at the score server, or at a closed port.
    protected static void Online(bool on) =>
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + (on ? Server.Port : 1));

    protected string Start(int level) => Out = Host.Start(level);

    protected string Do(params string[] commands)
    {
        foreach (var command in commands) Out = Host.Do(command);
        return Out;
    }

    // The pet's house on a first run, with the start-up promotion answered NO.
    protected VirtualPet House()
    {
        Start(0);
        Click("NO");
        return Pet;
    }

    protected static VirtualPet Pet => GameObject.Find("Pet").GetComponent<VirtualPet>();

    protected static T Script<T>(string name) where T : Component => GameObject.Find(name).GetComponent<T>();

    protected int Control(Func<GUI.Control, bool> match)
    {
        int index = GUI.Controls.FindIndex(c => match(c));
        Assert.True(index >= 0, "no such control in:\n" + Out);
        return index + 1;
    }

    protected string Click(string caption) => Do("click " + Control(c => c.caption == caption), "wait 0.1");

    // For the buttons that show a picture and no caption.
    protected string ClickAt(float x, float y) => Do("click " + Control(c => c.rect.x == x && c.rect.y == y), "wait 0.1");

    protected bool Shows(string caption) => GUI.Controls.Any(c => c.caption == caption);

    protected string Touch(string tag) => Do("touch " + tag, "wait 0.1");

    protected static bool Logged(string line) => Engine.Log.Any(l => l.StartsWith(line));

    // A request straight to the score server, as the game's pages are named.
    protected static string Ask(string page) =>
        new HttpClient().GetStringAsync("http://127.0.0.1:" + Server.Port + "/testy/" + page).Result;

    // The host as its own process, for what a player sets before the game starts.
    protected string RunHost(int level, string commands, params (string name, string value)[] settings)
    {
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Host.dll") + " " + level)
        {
            RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false,
        };
        start.Environment["GAME_DATA"] = Data;
        start.Environment["LANG"] = "en_US.UTF-8";
        start.Environment["http_proxy"] = "http://127.0.0.1:" + Server.Port;
        foreach (var (name, value) in settings) start.Environment[name] = value;
        using var host = Process.Start(start);
        host.StandardInput.Write(commands);
        host.StandardInput.Close();
        string output = host.StandardOutput.ReadToEnd();
        host.WaitForExit();
        return output;
    }
}
