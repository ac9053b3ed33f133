using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Plays the engine's part: starts the app at the first scene of the build order, carries out
/// commands as a player's taps, keys and waits, and prints what the screen shows.
/// </summary>
public static class Host
{
    public static void Start()
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Engine.Reset();
        Engine.buildOrder = Scenes.BuildOrder;
        Engine.buildScene = Scenes.Build;
        Application.LoadLevel(0);
        Engine.Frame();
    }

    /// <summary>
    /// NAME or NAME:ARG taps a button wired to that public method of a script in the loaded scene;
    /// key:NAME presses a key for one frame; fire:SECONDS holds the fire button; wait:SECONDS runs
    /// frames; scene:NAME loads a scene.
    /// </summary>
    public static void Do(string command)
    {
        int colon = command.IndexOf(':');
        string name = colon < 0 ? command : command.Substring(0, colon);
        string arg = colon < 0 ? null : command.Substring(colon + 1);
        if (name == "key" && Enum.TryParse(arg, out KeyCode key))
        {
            Input.keysDown.Add(key);
            Engine.Frame();
            Input.keysDown.Clear();
        }
        else if (name == "fire")
        {
            Input.buttonsHeld.Add("Fire1");
            Run(float.Parse(arg, CultureInfo.InvariantCulture));
            Input.buttonsHeld.Clear();
        }
        else if (name == "wait")
        {
            Run(float.Parse(arg, CultureInfo.InvariantCulture));
        }
        else if (name == "scene")
        {
            Application.LoadLevel(arg);
            Engine.Frame();
        }
        else
        {
            Tap(name, arg);
            Engine.Frame();
        }
    }

    static void Run(float seconds)
    {
        for (int frame = 0; frame < Math.Round(seconds / Engine.FrameTime); frame++)
        {
            Engine.Frame();
        }
    }

    static void Tap(string method, string arg)
    {
        Type[] parameters = arg == null ? Type.EmptyTypes : new[] { typeof(string) };
        foreach (MonoBehaviour script in Engine.SceneObjects.SelectMany(o => o.GetComponents<MonoBehaviour>()))
        {
            if (script.GetType().GetMethod(method, parameters) != null)
            {
                Engine.Call(script, method, arg == null ? new object[0] : new object[] { arg });
                return;
            }
        }
        Console.WriteLine("no button in " + Application.loadedLevelName + " calls " + method);
    }

    public static void Print()
    {
        Console.WriteLine("[" + Application.loadedLevelName + "] time " + Time.time.ToString("0.00") + " s, timeScale " + Time.timeScale);
        foreach (GameObject o in Engine.Objects)
        {
            Console.WriteLine("  " + o.name + (o.activeSelf ? "" : " (inactive)") + (o.tag == "Untagged" ? "" : " tag " + o.tag)
                + ", position " + o.transform.position + ", rotation " + o.transform.rotation.eulerAngles);
            foreach (Component c in o.GetComponents<Component>())
            {
                Console.WriteLine("    " + (c is MonoBehaviour ? Fields(c) : c.ToString()));
            }
        }
    }

    /// <summary>A script and its public fields of simple type, static ones too.</summary>
    static string Fields(Component script)
    {
        return script.GetType().Name + " " + string.Join(", ", script.GetType()
            .GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)
            .Where(f => f.FieldType.IsPrimitive || f.FieldType.IsEnum || f.FieldType == typeof(string))
            .Select(f => f.Name + "=" + f.GetValue(script)));
    }
}
