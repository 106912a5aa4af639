/*
 * Builds the fixed Premier League and La Liga rosters and advances one round of the Ekstraklasa
 * and Premier League screens. Each advance moves every club's club_array slot one step around a
 * loop, lays out club sprites in club_array order, prices eight pairings taken from the league's
 * string array, and redraws the table sorted by points. Round 33 instead ends the season: the
 * round goes back to 0, the method calls itself once to redraw, the top three fill the podium, and
 * the clubs are rebuilt. Both pricing loops write the same shared fields, such as full,
 * first_team_chance and draw_count_in_loop.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Main_Menager : MonoBehaviour
{
    /// <summary>
    /// Fills the sixteen slots of premierleuge_clubs_array_string and PREMIER under the same keys,
    /// so slot i names the entry the pricing loop in premierleauge_change_dates reads as team i.
    /// Writing through the indexer replaces any existing entry, which is what lets the season-end
    /// branch call this again to rebuild all sixteen clubs. The eighth constructor argument runs 1
    /// to 16, one more than the slot index.
    /// </summary>
    void create_premierleuge_clubs()
    {
        // The string key must match the dictionary key on the next line exactly; the display name
        // given to the constructor may differ, as with "Man_City" and "Manchester City".
        premierleuge_clubs_array_string[0] = "Liverpool";
        PREMIER["Liverpool"] = new premer_leuge(0, 0, 0, 0, 0, 94, 0, 1, 0, "Liverpool", Liverpool);

        premierleuge_clubs_array_string[1] = "Man_City";
        PREMIER["Man_City"] = new premer_leuge(0, 0, 0, 0, 0, 97, 0, 2, 0, "Manchester City", Man_City);

        premierleuge_clubs_array_string[2] = "Tottenham";
        PREMIER["Tottenham"] = new premer_leuge(0, 0, 0, 0, 0, 76, 0, 3, 0, "Tottenham", Tottenham);

        premierleuge_clubs_array_string[3] = "Chelsea";
        PREMIER["Chelsea"] = new premer_leuge(0, 0, 0, 0, 0, 85, 0, 4, 0, "Chelsea", Chelsea);

        premierleuge_clubs_array_string[4] = "Arsenal";
        PREMIER["Arsenal"] = new premer_leuge(0, 0, 0, 0, 0, 81, 0, 5, 0, "Arsenal", Arsenal);

        premierleuge_clubs_array_string[5] = "Man_Utd";
        PREMIER["Man_Utd"] = new premer_leuge(0, 0, 0, 0, 0, 89, 0, 6, 0, "Manchester United", Man_Utd);

        premierleuge_clubs_array_string[6] = "Leicester";
        PREMIER["Leicester"] = new premer_leuge(0, 0, 0, 0, 0, 70, 0, 7, 0, "Leicester", Leicester);

        premierleuge_clubs_array_string[7] = "Wolverhampton";
        PREMIER["Wolverhampton"] = new premer_leuge(0, 0, 0, 0, 0, 68, 0, 8, 0, "Wolverhampton", Wolverhampton);

        premierleuge_clubs_array_string[8] = "Watford";
        PREMIER["Watford"] = new premer_leuge(0, 0, 0, 0, 0, 64, 0, 9, 0, "Watford", Watford);

        premierleuge_clubs_array_string[9] = "Everton";
        PREMIER["Everton"] = new premer_leuge(0, 0, 0, 0, 0, 62, 0, 10, 0, "Everton", Everton);

        premierleuge_clubs_array_string[10] = "West_Ham";
        PREMIER["West_Ham"] = new premer_leuge(0, 0, 0, 0, 0, 64, 0, 11, 0, "West Ham", West_Ham);

        premierleuge_clubs_array_string[11] = "Brighton";
        PREMIER["Brighton"] = new premer_leuge(0, 0, 0, 0, 0, 53, 0, 12, 0, "Brighton", Brighton);

        premierleuge_clubs_array_string[12] = "Crystal_Palace";
        PREMIER["Crystal_Palace"] = new premer_leuge(0, 0, 0, 0, 0, 59, 0, 13, 0, "Crystal Palace", Crystal_Palace);

        premierleuge_clubs_array_string[13] = "Newcastle";
        PREMIER["Newcastle"] = new premer_leuge(0, 0, 0, 0, 0, 55, 0, 14, 0, "Newcastle", Newcastle);

        premierleuge_clubs_array_string[14] = "Cardiff";
        PREMIER["Cardiff"] = new premer_leuge(0, 0, 0, 0, 0, 50, 0, 15, 0, "Cardiff", Cardiff);

        premierleuge_clubs_array_string[15] = "Southampton";
        PREMIER["Southampton"] = new premer_leuge(0, 0, 0, 0, 0, 46, 0, 16, 0, "Southampton", Southampton);
    }

    /// <summary>
    /// Same layout as create_premierleuge_clubs for La Liga: sixteen slots of
    /// laliga_clubs_array_string paired with LALIGA entries under the same keys, with the eighth
    /// constructor argument again running 1 to 16.
    /// </summary>
    void create_laliga_clubs()
    {
        laliga_clubs_array_string[0] = "Barcelona";
        LALIGA["Barcelona"] = new la_liga(0, 0, 0, 0, 0, 98, 0, 1, 0, "FC Barcelona", Barcelona);

        laliga_clubs_array_string[1] = "Atletico_M";
        LALIGA["Atletico_M"] = new la_liga(0, 0, 0, 0, 0, 87, 0, 2, 0, "Atletico Madryt", Atletico_M);

        laliga_clubs_array_string[2] = "Sevilla";
        LALIGA["Sevilla"] = new la_liga(0, 0, 0, 0, 0, 80, 0, 3, 0, "Sevilla", Sevilla);

        laliga_clubs_array_string[3] = "Real_M";
        LALIGA["Real_M"] = new la_liga(0, 0, 0, 0, 0, 94, 0, 4, 0, "Real Madryt", Real_M);

        laliga_clubs_array_string[4] = "Deportivo_A";
        LALIGA["Deportivo_A"] = new la_liga(0, 0, 0, 0, 0, 50, 0, 5, 0, "Deportivo Alaves", Deportivo_A);

        laliga_clubs_array_string[5] = "Real_B";
        LALIGA["Real_B"] = new la_liga(0, 0, 0, 0, 0, 45, 0, 6, 0, "Real Betis", Real_B);

        laliga_clubs_array_string[6] = "Getafe";
        LALIGA["Getafe"] = new la_liga(0, 0, 0, 0, 0, 43, 0, 7, 0, "Getafe", Getafe);

        laliga_clubs_array_string[7] = "Espanyol";
        LALIGA["Espanyol"] = new la_liga(0, 0, 0, 0, 0, 52, 0, 8, 0, "Espanyol", Espanyol);

        laliga_clubs_array_string[8] = "Levante";
        LALIGA["Levante"] = new la_liga(0, 0, 0, 0, 0, 38, 0, 9, 0, "Levante", Levante);

        laliga_clubs_array_string[9] = "Valencia";
        LALIGA["Valencia"] = new la_liga(0, 0, 0, 0, 0, 59, 0, 10, 0, "Valencia", Valencia);

        laliga_clubs_array_string[10] = "Celta";
        LALIGA["Celta"] = new la_liga(0, 0, 0, 0, 0, 45, 0, 11, 0, "Celta", Celta);

        laliga_clubs_array_string[11] = "Eibar";
        LALIGA["Eibar"] = new la_liga(0, 0, 0, 0, 0, 30, 0, 12, 0, "Eibar", Eibar);

        laliga_clubs_array_string[12] = "Real_S";
        LALIGA["Real_S"] = new la_liga(0, 0, 0, 0, 0, 37, 0, 13, 0, "Real Sociedad", Real_S);

        laliga_clubs_array_string[13] = "Villarreal";
        LALIGA["Villarreal"] = new la_liga(0, 0, 0, 0, 0, 48, 0, 14, 0, "Villarreal", Villarreal);

        laliga_clubs_array_string[14] = "Athletic_B";
        LALIGA["Athletic_B"] = new la_liga(0, 0, 0, 0, 0, 65, 0, 15, 0, "Athletic Bilbao", Athletic_B);

        laliga_clubs_array_string[15] = "Rayo";
        LALIGA["Rayo"] = new la_liga(0, 0, 0, 0, 0, 23, 0, 16, 0, "Rayo", Rayo);
    }

    /// <summary>
    /// Advances the Ekstraklasa view by one round, or closes the season when ekstraklasa_round is
    /// 33. Pass true when club_array values come from a load: both slot moves are then skipped and
    /// only the display is rebuilt. The round counter is read as already set; this method only
    /// resets it to 0.
    /// </summary>
    public void ekstraklasa_change_dates(bool load_or_not)
    {
        if (ekstraklasa_round != 33)
        {
            // Hidden on each normal round, so a podium shown at season end disappears on the next
            // advance.
            ekstraklasa_podium.SetActive(false);

            if (!load_or_not)
            {
                // Moves every club one step around a loop of sixteen slots,
                // 1→2→4→…→14→16→15→13→…→3→1. With values 1–16 each held once, the result again
                // holds each of 1–16 once. Example: the club in slot 14 moves to 16 while the club
                // in slot 16 moves to 15. Values outside 1–16 match no branch and stay put.
                foreach (KeyValuePair<string, ekstraklasa> a in EKSTRA)
                {
                    if (EKSTRA[a.Key].club_array > 1 && EKSTRA[a.Key].club_array < 16 && EKSTRA[a.Key].club_array % 2 == 0)
                        EKSTRA[a.Key].club_array += 2;
                    else if (EKSTRA[a.Key].club_array > 1 && EKSTRA[a.Key].club_array < 16 && EKSTRA[a.Key].club_array % 2 != 0)
                        EKSTRA[a.Key].club_array -= 2;
                    else if (EKSTRA[a.Key].club_array == 16)
                        EKSTRA[a.Key].club_array--;
                    else if (EKSTRA[a.Key].club_array == 1)
                        EKSTRA[a.Key].club_array++;
                }
            }

            // Writes the current round into all sixteen round labels; the same write repeats after
            // the swap below.
            for (int i = 0; i < 16; i++)
                ekstraklasa_table_round[i].text = ekstraklasa_round.ToString();

            // Every 8 rounds, slots 1↔3, 5↔7, 9↔11 and 13↔15 swap. Like the rotation, this runs
            // only when load_or_not is false; a loaded club_array holds both moves already.
            if (!load_or_not && (ekstraklasa_round == 8 || ekstraklasa_round == 16 || ekstraklasa_round == 24 || ekstraklasa_round == 32))
            {
                foreach (KeyValuePair<string, ekstraklasa> a in EKSTRA)
                {
                    if (EKSTRA[a.Key].club_array == 1 || EKSTRA[a.Key].club_array == 5 || EKSTRA[a.Key].club_array == 9 || EKSTRA[a.Key].club_array == 13)
                        EKSTRA[a.Key].club_array += 2;
                    else if (EKSTRA[a.Key].club_array == 3 || EKSTRA[a.Key].club_array == 7 || EKSTRA[a.Key].club_array == 11 || EKSTRA[a.Key].club_array == 15)
                        EKSTRA[a.Key].club_array -= 2;
                }
            }

            for (int i = 0; i < 16; i++)
                ekstraklasa_table_round[i].text = ekstraklasa_round.ToString();

            // display sprites of that clubs, by club array, not alphabetic
            var EKSTRA_position = EKSTRA.OrderBy(pair => pair.Value.club_array);
            // Image slot 0 gets the club with the lowest club_array value, normally 1, not the
            // first dictionary key; sixteen distinct values fill ekstraklasa_images[0..15] in slot
            // order.
            int position_count = 0;
            foreach (KeyValuePair<string, ekstraklasa> pair in EKSTRA_position)
            {
                ekstraklasa_images[position_count].sprite = pair.Value.image;
                position_count++;
            }

            // i indexes the sixteen per-team widgets (i and i+1), while draw_count_in_loop indexes
            // the eight per-match draw widgets and must start at 0.
            draw_count_in_loop = 0;
            for (int i = 0; i < 16; i += 2)
            {
                // Teams are taken from clubs_array_string in fixed index order, (0,1), (2,3) and
                // so on, not from club_array; the rotation above does not touch this array.
                full = EKSTRA[clubs_array_string[i]].power + EKSTRA[clubs_array_string[i + 1]].power;
                first_team_chance = (EKSTRA[clubs_array_string[i]].power / full) * 100;
                second_team_chance = (EKSTRA[clubs_array_string[i + 1]].power / full) * 100;

                ekstraklasa_results_images[i].sprite = EKSTRA[clubs_array_string[i]].image;
                ekstraklasa_results_images[i + 1].sprite = EKSTRA[clubs_array_string[i + 1]].image;

                ekstraklasa_results_names[i].text = EKSTRA[clubs_array_string[i]].name;
                ekstraklasa_results_names[i + 1].text = EKSTRA[clubs_array_string[i + 1]].name;

                // A team's odds are one plus the rival's chance over its own, so the percentages
                // cancel and only the power ratio counts. Example: powers 60 and 40 give odds
                // 40/60+1 = 1.67 for the first team and 60/40+1 = 2.5 for the second. Equal powers
                // give 2 for both.
                EKSTRA[clubs_array_string[i]].course = System.Math.Round((second_team_chance / first_team_chance) + 1, 2);
                EKSTRA[clubs_array_string[i + 1]].course = System.Math.Round((first_team_chance / second_team_chance) + 1, 2);
                // Draw odds are one plus the gap between the two rounded team odds: 1.67 and 2.5
                // give 1.83, equal teams give 1. The gap is computed in float, so it is rounded
                // again to two places before display.
                draw_cours = Mathf.Abs((float)EKSTRA[clubs_array_string[i]].course - (float)EKSTRA[clubs_array_string[i + 1]].course) + 1;

                rounded_draw = System.Math.Round(draw_cours, 2);

                course_text[i].text = EKSTRA[clubs_array_string[i]].course.ToString();
                course_text[i + 1].text = EKSTRA[clubs_array_string[i + 1]].course.ToString();
                draw_text[draw_count_in_loop].text = rounded_draw.ToString();

                // Each button's GameObject name also carries its odds as text: team odds on the
                // two team buttons, draw odds on the match's draw button.
                ekstraklasa_buttons_buttons[i].name = EKSTRA[clubs_array_string[i]].course.ToString();
                ekstraklasa_buttons_buttons[i + 1].name = EKSTRA[clubs_array_string[i + 1]].course.ToString();
                ekstraklasa_draws_buttons[draw_count_in_loop].name = rounded_draw.ToString();

                ekstraklasa_results_scores[i].text = EKSTRA[clubs_array_string[i]].goal_scored.ToString();
                ekstraklasa_results_scores[i + 1].text = EKSTRA[clubs_array_string[i + 1]].goal_scored.ToString();

                draw_count_in_loop++;
            }

            // Ordered by points only, highest first; OrderByDescending is stable, so tied clubs
            // keep enumeration order with no goal-based tie-break.
            var EKSTRA_sort_by_points = EKSTRA.OrderByDescending(pair => pair.Value.points);
            int count = 0;
            foreach (KeyValuePair<string, ekstraklasa> pair in EKSTRA_sort_by_points)
            {
                ekstraklasa_team_names[count].text = pair.Value.name;
                ekstraklasa_table_images[count].sprite = pair.Value.image;
                ekstraklasa_table_loses[count].text = pair.Value.loses.ToString();
                ekstraklasa_table_wins[count].text = pair.Value.wins.ToString();
                ekstraklasa_table_draws[count].text = pair.Value.draws.ToString();
                ekstraklasa_table_points[count].text = pair.Value.points.ToString();
                ekstraklasa_table_goals[count].text = pair.Value.goals.ToString();
                count++;
            }
        }
        else
        {
            // The round drops to 0 first so the recursive call takes the normal branch instead of
            // recursing again.
            ekstraklasa_round = 0;
            // Rotates slots and redraws every widget for round 0 while EKSTRA still holds the
            // finished season's points. The 8-round swap does not run at round 0.
            ekstraklasa_change_dates(false);
            // Must follow the recursive call, which hides the podium on its normal path.
            ekstraklasa_podium.SetActive(true);

            // Reads the standings before create_ekstraklasa_clubs runs below, so the podium shows
            // the season just played.
            var EKSTRA_sort_by_points = EKSTRA.OrderByDescending(pair => pair.Value.points);
            int count = 0, podium_stats = 0;
            foreach (KeyValuePair<string, ekstraklasa> this_pair in EKSTRA_sort_by_points)
            {
                // Each of the top three fills four consecutive stats labels (points, wins, draws,
                // losses), so podium_stats runs 0–11 and place n uses labels 4n to 4n+3; second
                // place writes labels 4–7.
                if (count < 3)
                {
                    ekstraklasa_podium_stats_text[podium_stats].text = this_pair.Value.points.ToString() + " punkty";
                    podium_stats++;
                    ekstraklasa_podium_stats_text[podium_stats].text = this_pair.Value.wins.ToString() + " zwycięstwa";
                    podium_stats++;
                    ekstraklasa_podium_stats_text[podium_stats].text = this_pair.Value.draws.ToString() + " remisy";
                    podium_stats++;
                    ekstraklasa_podium_stats_text[podium_stats].text = this_pair.Value.loses.ToString() + " porażki";
                    podium_stats++;
                    ekstraklasa_podium_image[count].sprite = this_pair.Value.image;
                    ekstraklasa_podium_text[count].text = this_pair.Value.name;
                    count++;
                }
                else
                    break;
            }

            //reset clubs
            create_ekstraklasa_clubs();
        }
    }

    /// <summary>
    /// Premier League counterpart of ekstraklasa_change_dates, with the same round-33 season end,
    /// slot loop, odds rule and shared fields, but reading PREMIER and the premierleuge_ widgets.
    /// As create_premierleuge_clubs fills premierleuge_clubs_array_string, the first pairing is
    /// Liverpool against Man_City.
    /// </summary>
    public void premierleauge_change_dates(bool load_or_not)
    {
        if (premierleuge_round != 33)
        {
            premierleuge_podium.SetActive(false);

            // With load_or_not true the saved club_array values are kept; otherwise each club
            // takes one step round the same loop as in the Ekstraklasa method.
            if (!load_or_not)
            {
                foreach (KeyValuePair<string, premer_leuge> a in PREMIER)
                {
                    // Even slots below 16 move up two and odd slots above 1 move down two; only 16
                    // and 1 turn the corners, to 15 and 2.
                    if (PREMIER[a.Key].club_array > 1 && PREMIER[a.Key].club_array < 16 && PREMIER[a.Key].club_array % 2 == 0)
                        PREMIER[a.Key].club_array += 2;
                    else if (PREMIER[a.Key].club_array > 1 && PREMIER[a.Key].club_array < 16 && PREMIER[a.Key].club_array % 2 != 0)
                        PREMIER[a.Key].club_array -= 2;
                    else if (PREMIER[a.Key].club_array == 16)
                        PREMIER[a.Key].club_array--;
                    else if (PREMIER[a.Key].club_array == 1)
                        PREMIER[a.Key].club_array++;
                }
            }

            for (int i = 0; i < 16; i++)
                premierleuge_table_round[i].text = premierleuge_round.ToString();

            // On rounds 8, 16, 24 and 32, slots 1↔3, 5↔7, 9↔11 and 13↔15 also swap, after the
            // regular rotation, and like it only when load_or_not is false.
            if (!load_or_not && (premierleuge_round == 8 || premierleuge_round == 16 || premierleuge_round == 24 || premierleuge_round == 32))
            {
                foreach (KeyValuePair<string, premer_leuge> a in PREMIER)
                {
                    if (PREMIER[a.Key].club_array == 1 || PREMIER[a.Key].club_array == 5 || PREMIER[a.Key].club_array == 9 || PREMIER[a.Key].club_array == 13)
                        PREMIER[a.Key].club_array += 2;
                    else if (PREMIER[a.Key].club_array == 3 || PREMIER[a.Key].club_array == 7 || PREMIER[a.Key].club_array == 11 || PREMIER[a.Key].club_array == 15)
                        PREMIER[a.Key].club_array -= 2;
                }
            }

            for (int i = 0; i < 16; i++)
                premierleuge_table_round[i].text = premierleuge_round.ToString();

            // display sprites of that clubs, by club array, not alphabetic
            var PREMIER_position = PREMIER.OrderBy(pair => pair.Value.club_array);
            int position_count = 0;
            foreach (KeyValuePair<string, premer_leuge> pair in PREMIER_position)
            {
                premierleuge_images[position_count].sprite = pair.Value.image;
                position_count++;
            }

            // draw_count_in_loop is shared with the Ekstraklasa loop, so it is reset before
            // counting these eight matches.
            draw_count_in_loop = 0;
            for (int i = 0; i < 16; i += 2)
            {
                full = PREMIER[premierleuge_clubs_array_string[i]].power + PREMIER[premierleuge_clubs_array_string[i + 1]].power;
                first_team_chance = (PREMIER[premierleuge_clubs_array_string[i]].power / full) * 100;
                second_team_chance = (PREMIER[premierleuge_clubs_array_string[i + 1]].power / full) * 100;

                premierleuge_results_images[i].sprite = PREMIER[premierleuge_clubs_array_string[i]].image;
                premierleuge_results_images[i + 1].sprite = PREMIER[premierleuge_clubs_array_string[i + 1]].image;

                premierleuge_results_names[i].text = PREMIER[premierleuge_clubs_array_string[i]].name;
                premierleuge_results_names[i + 1].text = PREMIER[premierleuge_clubs_array_string[i + 1]].name;

                // As in the Ekstraklasa loop, odds are one plus the rival's power over the team's
                // own, rounded to two places, so the side with lower power gets the higher odds.
                PREMIER[premierleuge_clubs_array_string[i]].course = System.Math.Round((second_team_chance / first_team_chance) + 1, 2);
                PREMIER[premierleuge_clubs_array_string[i + 1]].course = System.Math.Round((first_team_chance / second_team_chance) + 1, 2);
                // Draw odds grow with the gap between the two team odds, so lopsided pairings get
                // a higher draw price than even ones.
                draw_cours = Mathf.Abs((float)PREMIER[premierleuge_clubs_array_string[i]].course - (float)PREMIER[premierleuge_clubs_array_string[i + 1]].course) + 1;

                rounded_draw = System.Math.Round(draw_cours, 2);

                premierleuge_course_text[i].text = PREMIER[premierleuge_clubs_array_string[i]].course.ToString();
                premierleuge_course_text[i + 1].text = PREMIER[premierleuge_clubs_array_string[i + 1]].course.ToString();
                premierleuge_draw_text[draw_count_in_loop].text = rounded_draw.ToString();

                premierleuge_buttons_buttons[i].name = PREMIER[premierleuge_clubs_array_string[i]].course.ToString();
                premierleuge_buttons_buttons[i + 1].name = PREMIER[premierleuge_clubs_array_string[i + 1]].course.ToString();
                premierleuge_draws_buttons[draw_count_in_loop].name = rounded_draw.ToString();

                premierleuge_results_scores[i].text = PREMIER[premierleuge_clubs_array_string[i]].goal_scored.ToString();
                premierleuge_results_scores[i + 1].text = PREMIER[premierleuge_clubs_array_string[i + 1]].goal_scored.ToString();

                draw_count_in_loop++;
            }

            var PREMIER_sort_by_points = PREMIER.OrderByDescending(pair => pair.Value.points);
            int count = 0;
            foreach (KeyValuePair<string, premer_leuge> pair in PREMIER_sort_by_points)
            {
                // Logs each club's key with points, wins, losses and draws in table order.
                UnityEngine.Debug.Log(pair.Key + " ma " + pair.Value.points + " pkt " + pair.Value.wins + " wyg. " +
                 pair.Value.loses + " prz. " + pair.Value.draws + " rem.");

                premierleuge_team_names[count].text = pair.Value.name;
                premierleuge_table_images[count].sprite = pair.Value.image;
                premierleuge_table_loses[count].text = pair.Value.loses.ToString();
                premierleuge_table_wins[count].text = pair.Value.wins.ToString();
                premierleuge_table_draws[count].text = pair.Value.draws.ToString();
                premierleuge_table_points[count].text = pair.Value.points.ToString();
                premierleuge_table_goals[count].text = pair.Value.goals.ToString();
                count++;
            }
        }
        else
        {
            // Resetting to 0 first makes the recursive call below take the normal branch, so it
            // runs once.
            premierleuge_round = 0;
            // Redraws for round 0 with the finished season's points still in PREMIER; only the
            // regular slot step runs, not the 8-round swap.
            premierleauge_change_dates(false);
            // Placed after the call, because the normal branch sets the podium inactive.
            premierleuge_podium.SetActive(true);

            // Standings are read before create_premierleuge_clubs replaces every PREMIER entry
            // with a new object built from its fixed values; the table drawn above is not redrawn
            // after that reset.
            var PREMIER_sort_by_points = PREMIER.OrderByDescending(pair => pair.Value.points);
            int count = 0, podium_stats = 0;
            foreach (KeyValuePair<string, premer_leuge> this_pair in PREMIER_sort_by_points)
            {
                // Third place uses stats labels 8–11; the loop breaks once three clubs are placed.
                if (count < 3)
                {
                    premierleuge_podium_stats_text[podium_stats].text = this_pair.Value.points.ToString() + " punkty";
                    podium_stats++;
                    premierleuge_podium_stats_text[podium_stats].text = this_pair.Value.wins.ToString() + " zwycięstwa";
                    podium_stats++;
                    premierleuge_podium_stats_text[podium_stats].text = this_pair.Value.draws.ToString() + " remisy";
                    podium_stats++;
                    premierleuge_podium_stats_text[podium_stats].text = this_pair.Value.loses.ToString() + " porażki";
                    podium_stats++;
                    premierleuge_podium_image[count].sprite = this_pair.Value.image;
                    premierleuge_podium_text[count].text = this_pair.Value.name;
                    count++;
                }
                else
                    break;
            }

            //reset clubs
            create_premierleuge_clubs();
        }              
    }
}
