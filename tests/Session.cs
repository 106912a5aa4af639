using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Plays the game through the example player, as typed lines, with the save in a folder of its own.
public class Session
{
    public static readonly string[] Leagues = { "ekstraklasa", "premierleuge", "laliga" };
    public readonly Player player;
    public List<string> printed = new List<string>();

    public Session(params string[] lines)
    {
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        player = new Player();
        Type(lines);
    }

    // The lines printed for these typed lines.
    public List<string> Type(params string[] lines)
    {
        printed = new List<string>();
        foreach (string line in lines)
            printed.AddRange(player.Type(line));
        return printed;
    }

    public Main_Menager game { get { return (Main_Menager)player.script; } }

    // What the screen shows under the label (a text without its colour).
    public string this[string label] { get { return player.shown[label].Split('\t')[0]; } }

    public string Colour(string label) { return player.shown[label].Split('\t', ' ')[^1]; }

    // The first number in what the label shows.
    public double Number(string label) { return double.Parse(Regex.Match(this[label], @"-?\d+(\.\d+)?").Value); }

    // A day passes in a sleep, with a steak eaten after it, so that nobody starves.
    public void NextDay() { Type("Sleep", "buy_steak", "eat_food 12"); }

    // The label of a league's screen thing; the Ekstraklasa's betting labels have no prefix.
    public static string Label(string league, string name)
    {
        bool bare = league == "ekstraklasa" && (name.Contains("course_text") || name.Contains("draw_text") || name.Contains("possible_win") || name.Contains("to_pay"));
        return bare ? name : league + "_" + name;
    }

    public static string NextRound(string league)
    {
        return "next_round_" + (league == "premierleuge" ? "premierleauge" : league);
    }

    // The button (0..15 home or away, 100..107 draw) that picks the shown result of a match.
    public int RightPick(string league, int match)
    {
        double home = Number(league + "_results_scores[" + 2 * match + "]"), away = Number(league + "_results_scores[" + (2 * match + 1) + "]");
        return home > away ? 2 * match : home < away ? 2 * match + 1 : 100 + match;
    }

    // The odds that a pick button shows.
    public double Odds(string league, int button)
    {
        return button >= 100 ? Number(Label(league, "draw_text[" + (button - 100) + "]")) : Number(Label(league, "course_text[" + button + "]"));
    }
}
