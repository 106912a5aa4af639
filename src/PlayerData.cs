/*
 * Holds a whole saved game as plain serializable fields: the player's stats and job progress, 13
 * food counts and 14 challenge entries, then the same group for each of three leagues: round and
 * coupon counters, a club dictionary keyed by string, 16 club-name slots, an int-to-int dictionary
 * and 16 ints.
 */
using System.Collections.Generic;

/// <summary>
/// Everything that Save writes to playerInfo.dat and Load reads back. Every container is created
/// here, since Save writes into them by index.
/// </summary>
[System.Serializable]
public class PlayerData
{
    public int health, money, hungry, happy, timer, week_day, job_level, salary_level;
    public float job_lvl_slider;
    /// <summary>
    /// 13 and 14 match the lengths Player's Length gives fields whose names contain food and
    /// challenge.
    /// </summary>
    public int[] foods_amount = new int[13];
    public int[] challenge_did = new int[14];
    public int premierleuge_wait, laliga_wait;
    public int ekstraklasa_round, premierleuge_round, laliga_round;
    public int ekstraklasa_done, premierleuge_done, laliga_done;
    public int ekstraklasa_earned, premierleuge_earned, laliga_earned;
    public int ekstraklasa_happy, premierleuge_happy, laliga_happy;
    public Dictionary<string, ekstraklasa> EKSTRA = new Dictionary<string, ekstraklasa>();
    public Dictionary<string, premer_leuge> PREMIER = new Dictionary<string, premer_leuge>();
    public Dictionary<string, la_liga> LALIGA = new Dictionary<string, la_liga>();
    /// <summary>
    /// One slot per club, 16 per league.
    /// </summary>
    public string[] clubs_array_string_save = new string[16];
    public string[] premierleuge_clubs_array_string_save = new string[16];
    public string[] laliga_clubs_array_string_save = new string[16];
    public Dictionary<int, int> pre = new Dictionary<int, int>();
    public Dictionary<int, int> premierleuge_pre = new Dictionary<int, int>();
    public Dictionary<int, int> laliga_pre = new Dictionary<int, int>();
    public int[] res = new int[16];
    public int[] premierleuge_res = new int[16];
    public int[] laliga_res = new int[16];
}
