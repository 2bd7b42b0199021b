using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the part of the game's host that Unity plays: builds each scene in code, runs frames and
/// delivers clicks and button presses, one command a line on standard input.
/// </summary>
public static class Program
{
    /// <summary>
    /// The length of one frame, in seconds.
    /// </summary>
    public const float Step = 0.02f;

    static readonly string[] bases = { "base_piring", "base_nasi", "base_bawang", "base_telur", "base_kerupuk", "base_tempe", "base_ayam", "base_timun", "bin_sampah" };

    public static void Main()
    {
        Scenes();
        Load("front");
        Console.WriteLine(Show());
        string line;
        while ((line = Console.ReadLine()) != null)
            Console.WriteLine(Run(line));
    }

    /// <summary>
    /// Registers each scene under the name that the scripts load.
    /// </summary>
    public static void Scenes()
    {
        Engine.scenes["front"] = () => { Add("front", typeof(ScriptPalingDepan), typeof(screenReso)); Wire(); };
        Engine.scenes["ini kedua"] = () => { Add("menu", typeof(ScriptPalingDepan), typeof(foodpedia), typeof(panelscene2)); Wire(); };
        Engine.scenes["LevelSelection"] = () => { Add("map", typeof(mapmana), typeof(mapmanagerbaru)); Wire(); };
        Engine.scenes["easy"] = () => Stage(typeof(Timer), typeof(baseControl), typeof(order), typeof(score), typeof(customerpatient));
        Engine.scenes["medium"] = () => Stage(typeof(timerMedium), typeof(baseControlMedium), typeof(orderanMedium), typeof(scoreMedium), typeof(customerpatientMedium));
        Engine.scenes["hard"] = () => Stage(typeof(timerHard), typeof(baseControlHard), typeof(orderanHard), typeof(scoreHard), typeof(customerPatientHard));
    }

    /// <summary>
    /// Loads a scene and runs its first frame, as the player first sees it.
    /// </summary>
    public static void Load(string scene)
    {
        Engine.Load(scene);
        Engine.Frame(Step);
    }

    /// <summary>
    /// A stage: the order script sits on a manager and on both customers, since a serve is a click
    /// on the customer.
    /// </summary>
    static void Stage(Type timer, Type baseControl, Type order, Type score, Type patience)
    {
        Add("timer", timer);
        foreach (string name in bases)
            Add(name, baseControl);
        Add("order", order);
        Add("belum sad", order);
        Add("cust2", order);
        Add("score", score);
        Add("patience bar", patience, typeof(Image));
        Wire();
    }

    static void Add(string name, params Type[] components)
    {
        GameObject o = Engine.Find(name) ?? new GameObject(name);
        foreach (Type type in components)
            o.AddComponent(type);
    }

    /// <summary>
    /// Points each public GameObject, Text or Canvas field at the object named after the field.
    /// Canvases and the Stage...Unlock objects start hidden.
    /// </summary>
    static void Wire()
    {
        foreach (GameObject o in Engine.objects.ToArray())
            foreach (Component c in o.components.ToArray())
                foreach (FieldInfo field in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    Type type = field.FieldType;
                    if (type != typeof(GameObject) && type != typeof(Text) && type != typeof(Canvas))
                        continue;
                    string name = field.Name == "CustomerObj1" ? "belum sad" : field.Name == "CustomerObj2" ? "cust2" : field.Name;
                    GameObject target = Engine.Find(name);
                    if (target == null)
                    {
                        target = new GameObject(name);
                        target.SetActive(type != typeof(Canvas) && !(name.StartsWith("Stage") && name.EndsWith("Unlock")));
                        if (type != typeof(GameObject))
                            target.AddComponent(type);
                    }
                    field.SetValue(c, type == typeof(GameObject) ? target : target.components.Find(type.IsInstanceOfType));
                }
    }

    /// <summary>
    /// Carries out one command and gives what it prints: the screen, or why the command was not
    /// carried out.
    /// </summary>
    public static string Run(string line)
    {
        string[] words = line.Trim().Split(' ', 2);
        string argument = words.Length > 1 ? words[1].Trim() : "";
        string scene = Engine.scene;
        if (words[0] == "click")
        {
            GameObject o = Engine.Find(argument);
            if (o == null || !o.activeSelf)
                return "no shown object named " + argument;
            Engine.Click(o);
            Engine.Frame(Step);
        }
        else if (words[0] == "press")
        {
            if (!Press(argument))
                return "no script in this scene has a method " + argument;
            Engine.Frame(Step);
        }
        else if (words[0] == "wait")
        {
            float seconds;
            if (!float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
                return "wait takes a number of seconds";
            for (int frames = (int)Math.Round(seconds / Step); frames > 0; frames--)
                Engine.Frame(Step);
        }
        else
            return "unknown command: " + words[0];
        if (Engine.scene != scene)
            Engine.Frame(Step);
        return Show();
    }

    /// <summary>
    /// A UI button: calls the public method of the first script in the scene that has it.
    /// </summary>
    static bool Press(string method)
    {
        foreach (GameObject o in Engine.objects)
            foreach (Component c in o.components)
            {
                MethodInfo m = c.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
                if (m != null)
                {
                    m.Invoke(c, null);
                    return true;
                }
            }
        return false;
    }

    /// <summary>
    /// The scene's name, its shown objects, and the text or fill of each shown one that has any.
    /// </summary>
    public static string Show()
    {
        List<string> shown = new List<string>();
        List<string> lines = new List<string> { "scene: " + Engine.scene };
        foreach (GameObject o in Engine.objects)
        {
            if (!o.activeSelf)
                continue;
            shown.Add(o.name);
            Text text = o.GetComponent<Text>();
            Image image = o.GetComponent<Image>();
            if (text != null)
                lines.Add(o.name + ": " + text.text);
            if (image != null)
                lines.Add(o.name + ": " + image.fillAmount.ToString("0.00", CultureInfo.InvariantCulture));
        }
        lines.Insert(1, "shown: " + string.Join(", ", shown));
        return string.Join(Environment.NewLine, lines);
    }
}
