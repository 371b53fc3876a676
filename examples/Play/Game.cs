// The engine's part for the scenes Play1 and Play3, as Unity would do it: builds the scene with every
// object the play script finds by name, calls Awake, Start, then Update once a frame, delivers a tap
// or a press to the handler wired to that button, and loads the scene that the script asks for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Game
{
    public const int Width = 1080;
    public const int Height = 1920;
    public static readonly string[] Canvases = { "CanvasGO", "CanvasWait", "CanvasPlay", "CanvasGuide", "CanvasQuit" };
    public static readonly string[] Texts = { "TextSong", "TextDiamonds", "TextMode", "EasyGO", "ScoreGO" };
    // The play script's sprite fields, each given a blank placeholder named for its colour.
    private static readonly string[,] Sprites =
    {
        { "BlackS", "black" }, { "WhiteS", "white" }, { "TranS", "transparent" },
        { "BlueS", "blue" }, { "RedS", "red" }, { "GreenS", "green" },
    };
    // In the order Start takes them.
    private static readonly string[] Sounds = { "click", "finish", "fail", "high score" };

    public MonoBehaviour script;
    private MonoBehaviour[] behaviours;
    // Why the game ended, or null while it goes on.
    public string ended;

    // Starts the game as a new process: nothing kept but the menu's choices, set into PlayerPrefs.
    public static Game Start(string scene, int song, bool easy, string piano, params int[] unlocked)
    {
        PlayerPrefs.DeleteAll();
        AndroidNativeAudio.releasePool();
        Time.time = 0f;
        Time.timeScale = 1f;
        Application.quit = false;
        SceneManager.asked = null;
        Input.Down.Clear();
        Record.Lines.Clear();
        Social.localUser.authenticated = false;
        Screen.height = Height;
        PlayerPrefs.SetInt("BaiChon", song);
        PlayerPrefs.SetInt("EasyMode", easy ? 1 : 0);
        PlayerPrefs.SetInt("Piano", piano == "g" ? 0 : 1);
        foreach (int buy in unlocked)
        {
            PlayerPrefs.SetInt("Buy" + buy, 1);
        }
        Game game = new Game();
        game.Load(scene);
        return game;
    }

    private void Load(string scene)
    {
        GameObject.Live.Clear();
        MonoBehaviour.Waiting.Clear();
        // Five rows of four tiles, Button1-4 at the bottom; Button100 one row below Button1.
        float row = Screen.height / 4f;
        float column = Width / 4f;
        for (int i = 1; i < 21; i++)
        {
            GameObject tile = new GameObject("Button" + i);
            tile.transform.position = new Vector3(column * ((i - 1) % 4 + 0.5f), row * ((i - 1) / 4 + 0.5f), 0f);
            tile.AddComponent<Image>();
        }
        new GameObject("Button100").transform.position = new Vector3(column * 0.5f, -row * 0.5f, 0f);
        foreach (string name in Canvases)
        {
            new GameObject(name).AddComponent<Canvas>();
        }
        foreach (string name in Texts)
        {
            new GameObject(name).AddComponent<Text>();
        }
        new GameObject("ImageGO").AddComponent<Image>();
        new GameObject("TextGO");
        new GameObject("HardGO");
        GameObject holder = new GameObject(scene);
        foreach (string sound in Sounds)
        {
            holder.AddComponent<AudioSource>().clip = new AudioClip { name = sound };
        }
        // The play script, then the script that scrolls its tiles.
        script = scene == "Play1" ? holder.AddComponent<Play1Script>() : holder.AddComponent<Play3Script>();
        MonoBehaviour mover = scene == "Play1" ? holder.AddComponent<DiChuyen1Script>() : holder.AddComponent<DiChuyen3Script>();
        for (int i = 0; i < Sprites.GetLength(0); i++)
        {
            script.GetType().GetField(Sprites[i, 0]).SetValue(script, new Sprite { name = Sprites[i, 1] });
        }
        behaviours = new MonoBehaviour[] { script, mover };
        Send("Awake");
        Send("Start");
    }

    // The engine calls a script's messages by name, private ones too.
    private void Send(string message)
    {
        foreach (MonoBehaviour behaviour in behaviours)
        {
            behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, null);
        }
    }

    // One frame, at the script's target frame rate; handler, if given, is the button tapped in it.
    public void Frame(string handler = null)
    {
        Time.deltaTime = Time.timeScale / Application.targetFrameRate;
        Time.time += Time.deltaTime;
        if (handler != null)
        {
            script.GetType().GetMethod(handler).Invoke(script, null);
        }
        Send("Update");
        Input.Down.Clear();
        List<IEnumerator> waiting = new List<IEnumerator>(MonoBehaviour.Waiting);
        MonoBehaviour.Waiting.Clear();
        foreach (IEnumerator routine in waiting)
        {
            if (routine.MoveNext())
            {
                MonoBehaviour.Waiting.Add(routine);
            }
        }
        if (Application.quit)
        {
            ended = "the game quit";
        }
        else if (SceneManager.asked != null)
        {
            string asked = SceneManager.asked;
            SceneManager.asked = null;
            if (asked == "Play1" || asked == "Play3")
            {
                Load(asked);
            }
            else
            {
                ended = "the scene " + asked + " was asked for, and this project doesn't hold it";
            }
        }
    }

    public void Tap(int button)
    {
        Frame("Button" + button + "Click");
    }

    public void Press(string handler)
    {
        Frame(handler);
    }

    // Holds the key down for the next frame.
    public void Key(string key)
    {
        Input.Down.Add(Enum.Parse<KeyCode>(key));
    }

    public void Wait(float seconds)
    {
        for (int i = (int)Math.Round(seconds * Application.targetFrameRate); i > 0 && ended == null; i--)
        {
            Frame();
        }
    }

    public static string SpriteName(string name)
    {
        Sprite sprite = GameObject.Find(name).GetComponent<Image>().sprite;
        return sprite == null ? "none" : sprite.name;
    }

    // The canvases on, every text, the image, and the tiles row by row from the top.
    public string Show()
    {
        StringWriter screen = new StringWriter();
        screen.WriteLine("canvases on: " + string.Join(", ", Canvases.Where(name => GameObject.Find(name).GetComponent<Canvas>().enabled)));
        foreach (string name in Texts)
        {
            screen.WriteLine(name + ": " + GameObject.Find(name).GetComponent<Text>().text);
        }
        screen.WriteLine("ImageGO: " + SpriteName("ImageGO"));
        foreach (int first in new[] { 1, 5, 9, 13, 17 }.OrderByDescending(first => GameObject.Find("Button" + first).transform.position.y))
        {
            screen.WriteLine(string.Join("  ", Enumerable.Range(first, 4).Select(i => "Button" + i + " " + SpriteName("Button" + i))));
        }
        return screen.ToString();
    }

    // Reads commands one a line; after each, prints what the stand-ins recorded since the one before.
    public void Run(TextReader input, TextWriter output)
    {
        Print(output);
        string line;
        while (ended == null && (line = input.ReadLine()) != null)
        {
            string[] words = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                continue;
            }
            output.WriteLine("> " + line);
            string command = words[0];
            string argument = words.Length > 1 ? words[1] : string.Empty;
            if (command == "tap")
            {
                command = "press";
                argument = "Button" + argument + "Click";
            }
            if (command == "press" && script.GetType().GetMethod(argument) != null)
            {
                Frame(argument);
            }
            else if (command == "key")
            {
                Key(argument);
            }
            else if (command == "wait")
            {
                Wait(float.Parse(argument, CultureInfo.InvariantCulture));
            }
            else if (command == "show")
            {
                output.Write(Show());
            }
            else
            {
                output.WriteLine("commands: tap N (1-20), press HANDLER, key Escape, wait SECONDS, show");
            }
            Print(output);
        }
        if (ended != null)
        {
            output.WriteLine("The game ends: " + ended + ".");
        }
    }

    private static void Print(TextWriter output)
    {
        foreach (string line in Record.Lines)
        {
            output.WriteLine("  " + line);
        }
        Record.Lines.Clear();
    }
}
