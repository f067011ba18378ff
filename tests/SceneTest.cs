using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The stand-in's scene and clock are global, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts on an empty scene at time zero and reads what the game logs.
public abstract class SceneTest : IDisposable
{
    readonly TextWriter output = Console.Out;
    readonly StringWriter log = new StringWriter();

    protected SceneTest()
    {
        PlayerLoop.Reset();
        Console.SetOut(log);
    }

    public void Dispose()
    {
        Console.SetOut(output);
    }

    protected string Log
    {
        get { return log.ToString(); }
    }

    protected static T Add<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    // A script's private state, which Unity's inspector would show.
    protected static object Private<T>(string field, object script = null)
    {
        return typeof(T).GetField(field, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance).GetValue(script);
    }
}
