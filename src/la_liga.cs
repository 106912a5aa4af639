using UnityEngine;

/// <summary>
/// One La Liga club: its table stats, strength, this round's goals, fixture slot (1..16), odds,
/// name and crest. The crest is not saved; Load sets it again.
/// </summary>
[System.Serializable]
public class la_liga
{
    public int points, wins, loses, draws, goals, power, goal_scored, club_array;
    public double course;
    public string name;
    [System.NonSerialized]
    public Sprite image;

    public la_liga(int points, int wins, int loses, int draws, int goals, int power, int goal_scored, int club_array, double course, string name)
    {
        this.points = points;
        this.wins = wins;
        this.loses = loses;
        this.draws = draws;
        this.goals = goals;
        this.power = power;
        this.goal_scored = goal_scored;
        this.club_array = club_array;
        this.course = course;
        this.name = name;
    }

    public la_liga(int points, int wins, int loses, int draws, int goals, int power, int goal_scored, int club_array, double course, string name, Sprite image)
        : this(points, wins, loses, draws, goals, power, goal_scored, club_array, course, name)
    {
        this.image = image;
    }
}
