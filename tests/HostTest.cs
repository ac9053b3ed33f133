using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test is a fresh app run on a fresh device, started by the host at Menu_City; what the game
/// and the stand-ins log is kept, as the host prints it.
/// </summary>
public abstract class HostTest : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter log = new StringWriter();

    protected HostTest()
    {
        Console.SetOut(log);
        PlayerPrefs.DeleteAll();
        adInitialize.initializeOnce = true;
        Host.Start();
    }

    public void Dispose()
    {
        Console.SetOut(console);
    }

    protected string Log { get { return log.ToString(); } }

    /// <summary>Carries out the host's commands and returns what they logged.</summary>
    protected string Run(params string[] commands)
    {
        int start = log.GetStringBuilder().Length;
        foreach (string command in commands)
        {
            Host.Do(command);
        }
        return log.ToString().Substring(start);
    }

    protected static T Find<T>() where T : Component
    {
        return UnityEngine.Object.FindObjectOfType<T>();
    }
}
