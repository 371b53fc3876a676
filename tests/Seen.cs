// What the tests read off the scene that examples/Play built, and off the stand-ins' record.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Seen
{
    public static string Text(string name)
    {
        return GameObject.Find(name).GetComponent<Text>().text;
    }

    public static bool On(string canvas)
    {
        return GameObject.Find(canvas).GetComponent<Canvas>().enabled;
    }

    // What the record says after "KIND: ", in order.
    public static string[] Recorded(string kind)
    {
        return Record.Lines.Where(line => line.StartsWith(kind + ": ")).Select(line => line.Substring(kind.Length + 2)).ToArray();
    }

    public static string[] Played()
    {
        return Recorded("sample played");
    }

    public static int[] BlackTiles()
    {
        return Enumerable.Range(1, 20).Where(i => Game.SpriteName("Button" + i) == "black").ToArray();
    }

    // The name the script holds for song n.
    public static string SongName(Game game, int n)
    {
        return (string)game.script.GetType().GetField("TenBai" + n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(game.script);
    }

    // The sprites a tile shows over half a second.
    public static string[] Blinks(Game game, string button)
    {
        SortedSet<string> shown = new SortedSet<string>();
        for (int i = 0; i < 5; i++)
        {
            game.Wait(0.1f);
            shown.Add(Game.SpriteName(button));
        }
        return shown.ToArray();
    }
}
