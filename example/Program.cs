using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The start: does Unity's part for the game's scripts. It builds the scenes, runs the frames,
/// takes the player's commands one a line and prints what changed on screen after each.
/// Options: --data FOLDER keeps the save there, --language NAME is the device's language.
/// </summary>
public static class Program
{
    static TextWriter output;
    static readonly Dictionary<GameObject, Dictionary<string, string>> seen =
        new Dictionary<GameObject, Dictionary<string, string>>(ReferenceEqualityComparer.Instance);

    public static void Main(string[] args)
    {
        string data = Path.Combine(Environment.CurrentDirectory, "save");
        SystemLanguage language = SystemLanguage.English;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--data")
            {
                data = args[i + 1];
            }
            else if (args[i] == "--language")
            {
                language = Enum.Parse<SystemLanguage>(args[i + 1], true);
            }
        }
        Start(data, language, Console.Out);
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
        {
            Run(line);
        }
    }

    // A fresh world on the scene, one frame run.
    public static void Start(string data, SystemLanguage language, TextWriter writer, string scene = "title")
    {
        output = writer;
        Engine.Reset();
        Engine.Report = writer.WriteLine;
        Application.persistentDataPath = data;
        Application.systemLanguage = language;
        Scenes.Objects.Clear();
        seen.Clear();
        Scenes.Register();
        SceneManager.LoadScene(scene);
        Engine.Frame();
        Show(scene);
    }

    public static void Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string command = string.Join(" ", words);
        string scene = Scenes.Current;
        bool numbered = double.TryParse(words.LastOrDefault(), NumberStyles.Float, CultureInfo.InvariantCulture, out double number);
        if (words.Length == 2 && words[0] == "wait" && numbered)
        {
            for (int i = 0; i < Math.Round(number * 60); i++)
            {
                Engine.Frame();
            }
        }
        else if (command == "back")
        {
            Engine.PressKey(KeyCode.Escape);
            Engine.Frame();
        }
        else if (command == "offline" || command == "online")
        {
            Application.internetReachability = command == "offline" ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork;
            Engine.Frame();
        }
        else if (command == "pause" || command == "resume")
        {
            Engine.Pause(command == "pause");
            if (command == "resume")
            {
                Engine.Frame();
            }
        }
        else if (words.Length == 3 && words[0] == "set" && numbered && Scenes.Find(words[1])?.GetComponent<Slider>() is Slider slider)
        {
            slider.value = (float)number;
            Engine.Frame();
        }
        else if (words.Length >= 1 && words.Length <= 2 && words[0].Split('.').Length == 2)
        {
            if (!Tap(words[0].Split('.')[0], words[0].Split('.')[1], words.ElementAtOrDefault(1)))
            {
                return;
            }
            Engine.Frame();
        }
        else
        {
            output.WriteLine("unknown command: " + line);
            return;
        }
        Show(scene);
    }

    // The button wired to that public method of the scene's component of that class.
    static bool Tap(string className, string methodName, string argument)
    {
        Type type = typeof(Moves).Assembly.GetType(className);
        Component component = type == null ? null : Scenes.Objects.Where(o => o != null).Select(o => o.GetComponent(type)).FirstOrDefault(c => c != null);
        MethodInfo method = type?.GetMethods().FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == (argument == null ? 0 : 1));
        if (component == null || method == null)
        {
            output.WriteLine(component == null ? "no " + className + " in this scene" : className + " has no button " + methodName);
            return false;
        }
        try
        {
            object[] args = method.GetParameters().Select(p => Convert.ChangeType(argument, p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
            method.Invoke(component, args);
        }
        catch (Exception e)
        {
            Exception cause = e is TargetInvocationException ? e.InnerException : e;
            output.WriteLine("exception in " + className + "." + methodName + ": " + cause.Message);
        }
        return true;
    }

    public static void Remember(GameObject o)
    {
        seen[o] = State(o);
    }

    // Prints each object shown, hidden, moved or turned, each text, colour, sprite and volume
    // that changed, and each object removed while the scene stayed.
    static void Show(string scene)
    {
        foreach (GameObject o in Scenes.Objects.ToList())
        {
            if (o == null)
            {
                if (scene == Scenes.Current)
                {
                    output.WriteLine(o.name + " removed");
                }
                Scenes.Objects.Remove(o);
                seen.Remove(o);
                continue;
            }
            Dictionary<string, string> last = seen[o];
            foreach (KeyValuePair<string, string> now in State(o).Where(p => last[p.Key] != p.Value))
            {
                output.WriteLine(o.name + " " + (now.Key == "" ? now.Value : now.Key + " " + now.Value));
                last[now.Key] = now.Value;
            }
        }
    }

    static Dictionary<string, string> State(GameObject o)
    {
        Quaternion turn = o.transform.rotation;
        double angle = Math.Atan2(turn.z, turn.w) * 360 / Math.PI;
        Dictionary<string, string> state = new Dictionary<string, string>
        {
            [""] = o.activeSelf ? "shown" : "hidden",
            ["moved to"] = o.transform.localPosition.ToString(),
            ["turned to"] = ((angle + 360) % 360).ToString("0", CultureInfo.InvariantCulture) + "°",
        };
        if (o.GetComponent<Image>() is Image image)
        {
            state["image"] = image.enabled ? "on" : "off";
            state["sprite"] = image.sprite?.name;
            state["colour"] = image.color.ToString();
        }
        if (o.GetComponent<Text>() is Text text)
        {
            state["text"] = "\"" + text.text + "\"";
            state["colour"] = text.color.ToString();
            state["font size"] = text.fontSize.ToString();
        }
        if (o.GetComponent<Slider>() is Slider slider)
        {
            state["value"] = slider.value.ToString(CultureInfo.InvariantCulture);
        }
        if (o.GetComponent<AudioSource>() is AudioSource source)
        {
            state["volume"] = source.volume.ToString(CultureInfo.InvariantCulture);
        }
        return state;
    }
}
