// The start: the host's part. It builds the scenes, runs the engine stand-in's frames, feeds it the
// commands read from standard input, one a line, and prints what IMGUI drew on the last frame.
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
    /// <summary>Frames run after each command, so that the screens follow it.</summary>
    const int Settle = 5;
    /// <summary>The most frames that `until` runs: ten minutes of game time.</summary>
    const int UntilLimit = 30000;

    public static void Main()
    {
        Start();
        Print();
        string line;
        while (!Engine.QuitAsked && (line = Console.ReadLine()) != null)
        {
            string error = Command(line);
            if (error != null) Console.WriteLine(error);
            Print();
        }
    }

    public static void Start()
    {
        Scenes.Register();
        Engine.Load("menu");
        Frames(Settle);
    }

    /// <summary>Runs one command; returns what was wrong with it, or null.</summary>
    public static string Command(string line)
    {
        string[] words = line.Trim().Split(' ', 2);
        string argument = words.Length > 1 ? words[1].Trim() : string.Empty;
        int number;
        bool isNumber = int.TryParse(argument, out number);
        switch (words[0])
        {
            case "click":
                if (!isNumber || number < 1 || number > Engine.Drawn.Count || Engine.Drawn[number - 1].Kind != "button") return "no button " + argument;
                Engine.Click(Engine.Drawn[number - 1]);
                Frames(1);
                break;
            case "esc":
                Engine.KeyUp(KeyCode.Escape);
                Frames(1);
                break;
            case "swipe":
                if (argument == "up") Drag(0, 300);
                else if (argument == "down") Drag(0, -300);
                else if (argument == "left") Drag(-300, 0);
                else if (argument == "right") Drag(300, 0);
                else return "swipe up, down, left or right";
                break;
            case "tap":
                Drag(0, 0);
                break;
            case "mouse":
                if (!Engine.MouseDown(argument)) return "no object " + argument;
                break;
            case "wait":
                if (!isNumber) return "wait N";
                Frames(number);
                return null;
            case "until":
                for (int i = 0; i < UntilLimit && !Engine.QuitAsked && !Shows(argument); i++) Engine.Frame();
                return Shows(argument) ? null : "not seen: " + argument;
            case "":
                return null;
            default:
                return "commands: click N, esc, swipe up|down|left|right, tap, mouse NAME, wait N, until TEXT";
        }
        Frames(Settle);
        return null;
    }

    /// <summary>The mouse held in the middle of the screen, moved over a few frames, then released.</summary>
    static void Drag(float dx, float dy)
    {
        for (int i = 0; i <= 4; i++)
        {
            Engine.Mouse(true, new Vector3(640 + dx * i / 4, 360 + dy * i / 4, 0));
            Engine.Frame();
        }
        Engine.Mouse(false, new Vector3(640 + dx, 360 + dy, 0));
        Engine.Frame();
    }

    static void Frames(int count)
    {
        for (int i = 0; i < count && !Engine.QuitAsked; i++) Engine.Frame();
    }

    public static bool Shows(string text)
    {
        return Engine.Drawn.Exists(d => d.Text != null && d.Text.Contains(text));
    }

    /// <summary>A drawing as the player prints it: a button with no text by its object's name.</summary>
    public static string Show(Drawing d)
    {
        string shown = string.IsNullOrEmpty(d.Text) && d.Kind == "button" ? "[" + d.Owner.name + "]" : (d.Text ?? string.Empty).Replace("\n", " | ");
        if (d.Background != null) shown += " <" + d.Background.name + ">";
        if (d.Kind == "button") shown += string.Format(CultureInfo.InvariantCulture, " @{0:0},{1:0}", d.Rect.x, d.Rect.y);
        Color c = d.Color;
        if (d.Kind == "label" && c.a > 0 && !c.Equals(Color.white))
            shown += string.Format(" #{0:X2}{1:X2}{2:X2}", (int)(c.r * 255), (int)(c.g * 255), (int)(c.b * 255));
        return shown;
    }

    static void Print()
    {
        if (Engine.QuitAsked)
        {
            Console.WriteLine("(the game quit)");
            return;
        }
        Console.WriteLine("--");
        for (int i = 0; i < Engine.Drawn.Count; i++) Console.WriteLine("{0,3}. {1,-7} {2}", i + 1, Engine.Drawn[i].Kind, Show(Engine.Drawn[i]));
    }
}
