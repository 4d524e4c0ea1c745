// The start's scene: it plays the Unity engine's part and no more. It makes one GameObject a
// script with the components that the script gets, calls Start on each once, then Update on each
// every frame, and takes typed input: taps, buttons and animation events.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using System.Text;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class Scene
{
    // The scripts in the order that their Update runs, with the components that each one gets.
    static readonly (string scripts, Type[] components)[] layout =
    {
        ("titleScript GyarariScript asobikataa asobi1Script asobi2Script gyarahaikeiScript rawimage1s r2s r3s r4s r5s r6s r7s r8s r9s r10s gotitleScript husiScript yarinaosiScript", new[] { typeof(RectTransform) }),
        ("hpmidoriScript hpakaScript huranlifeScript", new[] { typeof(RectTransform), typeof(Image) }),
        ("kaihiScript tateScript kikenScript", new[] { typeof(RectTransform), typeof(AudioSource) }),
        ("titlemojiScript huranmadeScript remiriathink syouhaiScript testScript", new[] { typeof(RectTransform), typeof(Text) }),
        ("cameraScript roukaScript PhysicsManager", new Type[0]),
        ("kunaiScript akakunaiScript", new[] { typeof(AudioSource) }),
        ("remiliaScript huranScript", new[] { typeof(Animator), typeof(AudioSource) }),
    };

    readonly List<GameObject> objects = new List<GameObject>();
    readonly List<Action> updates = new List<Action>();

    public Scene()
    {
        PlayerPrefs.Load();
        // The scripts are loaded anew, so that their statics start as they do when the program starts.
        var game = new AssemblyLoadContext(null).LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, "Assembly-CSharp.dll"));
        foreach (var (scripts, components) in layout)
            foreach (var name in scripts.Split(' '))
                objects.Add(new GameObject(name, components.Append(game.GetType(name)).ToArray()));
        foreach (var o in objects)
            Call(o, "Start", BindingFlags.NonPublic);
        foreach (var o in objects)
            if (Method(o, "Update", BindingFlags.NonPublic) is MethodInfo update)
                updates.Add(update.CreateDelegate<Action>(o.GetComponent<MonoBehaviour>()));
    }

    public GameObject this[string name] => objects.Find(o => o.name == name);

    static MethodInfo Method(GameObject o, string name, BindingFlags visibility) =>
        o.GetComponent<MonoBehaviour>().GetType().GetMethod(name, BindingFlags.Public | visibility | BindingFlags.Instance | BindingFlags.DeclaredOnly);

    static void Call(GameObject o, string name, BindingFlags visibility) =>
        Method(o, name, visibility)?.Invoke(o.GetComponent<MonoBehaviour>(), null);

    public void Frame()
    {
        foreach (var update in updates)
            update();
        Input.tapped = false;
    }

    // Runs one line of typed input and returns what it prints.
    public string Run(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return "";
        var count = words.Length > 1 ? int.Parse(words[1]) : 1;
        switch (words[0])
        {
            case "tap":
                Input.tapped = true;
                return "";
            case "frames":
                for (var i = 0; i < count; i++)
                    Frame();
                return "";
            case "seed":
                UnityEngine.Random.InitState(count);
                return "";
            case "show":
                return Show();
        }
        // A button's OnClick or an animation event: the public method of the script that has it.
        var target = objects.Find(o => Method(o, words[0], BindingFlags.Default) != null);
        if (target == null)
            return "unknown command: " + words[0] + "\n";
        for (var i = 0; i < count; i++)
            Call(target, words[0], BindingFlags.Default);
        return "";
    }

    // What the screen shows: the visible UI with its text or fill, the camera, the corridor and the
    // knives, the characters' Animator parameters, and the sounds and ads since the last show.
    string Show()
    {
        var screen = new StringBuilder();
        foreach (var o in objects)
        {
            if (o.GetComponent<RectTransform>() is RectTransform rect && rect.localScale.x != 0 && rect.localScale.y != 0)
                screen.AppendLine(o.name + (o.GetComponent<Text>() is Text text ? " \"" + text.text + "\"" : "")
                    + (o.GetComponent<Image>() is Image image ? " " + image.fillAmount : ""));
        }
        var camera = this["cameraScript"].transform;
        screen.AppendLine("camera " + camera.position + " angles " + camera.eulerAngles);
        screen.AppendLine("corridor z " + this["roukaScript"].transform.localPosition.z + ", knife z " + this["kunaiScript"].transform.localPosition.z
            + ", red knife z " + this["akakunaiScript"].transform.localPosition.z);
        foreach (var name in new[] { "remiliaScript", "huranScript" })
            screen.AppendLine(name + " " + this[name].GetComponent<Animator>());
        foreach (var o in objects)
            if (o.GetComponent<AudioSource>() is AudioSource sound && sound.played > 0)
            {
                screen.AppendLine("sound " + o.name + " x" + sound.played);
                sound.played = 0;
            }
        if (Advertisement.shown > 0)
            screen.AppendLine("ads shown " + Advertisement.shown);
        Advertisement.shown = 0;
        return screen.ToString();
    }
}
