/*
 * Advances the Premier League and La Liga simulations by one round and resets the Ekstraklasa
 * betting slip. Each next-round method first drops the current slip. It then moves the 16 clubs
 * one step around a fixed cycle of slots, so that slots 0 and 1, 2 and 3 and so on become the new
 * fixtures. Each fixture is priced from the two clubs' power, gets a random result and scoreline
 * from how_many_goals_scored, and the fixture list and points table are redrawn. Both league
 * methods use the same scratch fields (between, btw, full, the chance, course and draw fields,
 * who_wins and the two goal fields). When a league's counter reaches 33, it shows a podium of the
 * top three by points instead and starts over.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using UnityEngine.UI;

public partial class Main_Menager : MonoBehaviour {
    /// <summary>
    /// Plays one Premier League round, or ends the season. Rounds 1 to 32 are simulated. The call
    /// that raises the counter to 33 runs the podium branch and sets the counter back to 0, so the
    /// next call plays round 1 again.
    /// </summary>
    public void next_round_premierleauge() {

        // The accepted flag is cleared before clear_premierleuge runs. That order matters if that
        // method guards on the flag the way clear_ekstraklasa below guards on ekstraklasa_akcepted
        // and skips its reset while the slip is accepted.
        premierleuge_akcepted = false;

        premierleuge_predictions.Clear();

        clear_premierleuge();

        // The slip's possible win goes back to 0 and its course to 1, the same values
        // clear_ekstraklasa uses for its own slip.
        premierleuge_amount_possibe_win = 0;
        premierleuge_round++;
        premierleuge_amout_course = 1;

        if (premierleuge_round != 33)
        {
            premierleuge_podium.SetActive(false);

            // club_array is a 1-based slot number. These branches move every slot one step along a
            // single 16-slot cycle, 1→2→4→…→14→16→15→13→…→3→1. Even slots below 16 go up by 2, odd
            // slots above 1 go down by 2, 16 becomes 15 and 1 becomes 2. For example, slot 14
            // becomes 16 and slot 3 becomes 1. Only fields of the club objects change, not the
            // dictionary itself, so editing them inside the foreach is allowed.
            foreach (KeyValuePair<string, premer_leuge> team in PREMIER)
            {
                if (PREMIER[team.Key].club_array > 1 && PREMIER[team.Key].club_array < 16 && PREMIER[team.Key].club_array % 2 == 0)
                {
                    PREMIER[team.Key].club_array += 2;
                }
                else if (PREMIER[team.Key].club_array > 1 && PREMIER[team.Key].club_array < 16 && PREMIER[team.Key].club_array % 2 != 0)
                {
                    PREMIER[team.Key].club_array -= 2;
                }
                else if (PREMIER[team.Key].club_array == 16)
                {
                    PREMIER[team.Key].club_array -= 1;
                }
                else if (PREMIER[team.Key].club_array == 1)
                {
                    PREMIER[team.Key].club_array += 1;
                }
            }

            // Every eighth round, after the rotation, slots 1↔3, 5↔7, 9↔11 and 13↔15 are
            // exchanged. Because it is an if/else chain, each club moves at most once, so a club
            // that moves from 1 to 3 is not moved back. The string array gets the matching swaps
            // further down.
            if (premierleuge_round == 8 || premierleuge_round == 16 || premierleuge_round == 24 || premierleuge_round == 32)
            {
                foreach (KeyValuePair<string, premer_leuge> team in PREMIER)
                {
                    if (PREMIER[team.Key].club_array == 1 || PREMIER[team.Key].club_array == 5 || PREMIER[team.Key].club_array == 9 || PREMIER[team.Key].club_array == 13)
                    {
                        PREMIER[team.Key].club_array += 2;
                    }
                    else if (PREMIER[team.Key].club_array == 3 || PREMIER[team.Key].club_array == 7 || PREMIER[team.Key].club_array == 11 || PREMIER[team.Key].club_array == 15)
                    {
                        PREMIER[team.Key].club_array -= 2;
                    }
                }
            }

            // Every one of the 16 table rows shows the new round number.
            for (int i = 0; i < 16; i++)
            {
                premierleuge_table_round[i].text = premierleuge_round.ToString();
            }

            between = premierleuge_clubs_array_string[1];
            premierleuge_clubs_array_string[1] = premierleuge_clubs_array_string[0];
            btw = premierleuge_clubs_array_string[3];
            premierleuge_clubs_array_string[3] = between;
            between = premierleuge_clubs_array_string[5];
            premierleuge_clubs_array_string[5] = btw;
            btw = premierleuge_clubs_array_string[7];
            premierleuge_clubs_array_string[7] = between;
            between = premierleuge_clubs_array_string[9];
            premierleuge_clubs_array_string[9] = btw;
            btw = premierleuge_clubs_array_string[11];
            premierleuge_clubs_array_string[11] = between;
            between = premierleuge_clubs_array_string[13];
            premierleuge_clubs_array_string[13] = btw;
            btw = premierleuge_clubs_array_string[15];
            premierleuge_clubs_array_string[15] = between;
            premierleuge_clubs_array_string[0] = premierleuge_clubs_array_string[2];
            premierleuge_clubs_array_string[2] = premierleuge_clubs_array_string[4];
            premierleuge_clubs_array_string[4] = premierleuge_clubs_array_string[6];
            premierleuge_clubs_array_string[6] = premierleuge_clubs_array_string[8];
            premierleuge_clubs_array_string[8] = premierleuge_clubs_array_string[10];
            premierleuge_clubs_array_string[10] = premierleuge_clubs_array_string[12];
            premierleuge_clubs_array_string[12] = premierleuge_clubs_array_string[14];
            premierleuge_clubs_array_string[14] = btw;

            // Swaps indexes 0↔2, 4↔6, 8↔10 and 12↔14, which are the 0-based counterparts of the
            // slot swaps above. Since fixtures pair index i with i+1, this changes who meets whom
            // every eighth round.
            if (premierleuge_round == 8 || premierleuge_round == 16 || premierleuge_round == 24 || premierleuge_round == 32)
            {
                string transition = premierleuge_clubs_array_string[0];
                premierleuge_clubs_array_string[0] = premierleuge_clubs_array_string[2];
                premierleuge_clubs_array_string[2] = transition;
                transition = premierleuge_clubs_array_string[4];
                premierleuge_clubs_array_string[4] = premierleuge_clubs_array_string[6];
                premierleuge_clubs_array_string[6] = transition;
                transition = premierleuge_clubs_array_string[8];
                premierleuge_clubs_array_string[8] = premierleuge_clubs_array_string[10];
                premierleuge_clubs_array_string[10] = transition;
                transition = premierleuge_clubs_array_string[12];
                premierleuge_clubs_array_string[12] = premierleuge_clubs_array_string[14];
                premierleuge_clubs_array_string[14] = transition;
                for (int i = 0; i < 16; i++)
                {
                    Debug.Log(premierleuge_clubs_array_string[i]);
                }
            }

            // Clubs are ordered by slot so that premierleuge_images shows crests in the same order
            // as the fixtures. This only lines up while club_array equals the club's index in
            // premierleuge_clubs_array_string plus one.
            var PREMIER_position = from pair in PREMIER orderby pair.Value.club_array select pair;

            int position_count = 0;

            foreach (KeyValuePair<string, premer_leuge> team in PREMIER_position)
            {
                premierleuge_images[position_count].sprite = team.Value.image;
                position_count++;
            }

            // draw_count_in_loop indexes the single draw label and draw button of each fixture, 0
            // to 7, while i indexes the two team slots.
            draw_count_in_loop = 0;

            // Eight fixtures per round. i takes only even values, and each fixture is the pair i,
            // i+1.
            for (int i = 0; i < 16; i = i + 2)
            {
                full = PREMIER[premierleuge_clubs_array_string[i]].power + PREMIER[premierleuge_clubs_array_string[i + 1]].power;

                // The two chances are each club's share of the combined power, scaled to percent,
                // so together they make 100.
                first_team_chance = PREMIER[premierleuge_clubs_array_string[i]].power / full * 100;
                second_team_chance = PREMIER[premierleuge_clubs_array_string[i + 1]].power / full * 100;

                premierleuge_results_images[i].sprite = PREMIER[premierleuge_clubs_array_string[i]].image;
                premierleuge_results_images[i + 1].sprite = PREMIER[premierleuge_clubs_array_string[i + 1]].image;

                premierleuge_results_names[i].text = PREMIER[premierleuge_clubs_array_string[i]].name;
                premierleuge_results_names[i + 1].text = PREMIER[premierleuge_clubs_array_string[i + 1]].name;

                // A club's course is the rival's chance divided by its own, plus 1, rounded to two
                // places. Chances of 60 and 40 give 40/60+1 = 1.67 for the first club and 60/40+1
                // = 2.5 for the second, so the weaker side always gets the higher course.
                PREMIER[premierleuge_clubs_array_string[i]].course = System.Math.Round(second_team_chance / first_team_chance + 1, 2);
                PREMIER[premierleuge_clubs_array_string[i + 1]].course = System.Math.Round(first_team_chance / second_team_chance + 1, 2);

                // The draw course is built from the already rounded team courses, worked in float,
                // plus 1, then rounded again. With 1.67 and 2.5 it is |1.67−2.5|+1 = 1.83. An even
                // match, with both courses at 2, gives the lowest draw course, 1.
                draw_cours = Mathf.Abs((float)PREMIER[premierleuge_clubs_array_string[i]].course - (float)PREMIER[premierleuge_clubs_array_string[i + 1]].course) + 1;

                rounded_draw = System.Math.Round(draw_cours, 2);

                premierleuge_course_text[i].text = PREMIER[premierleuge_clubs_array_string[i]].course.ToString();
                premierleuge_course_text[i + 1].text = PREMIER[premierleuge_clubs_array_string[i + 1]].course.ToString();
                premierleuge_draw_text[draw_count_in_loop].text = rounded_draw.ToString();

                // The course text is also written into each button's GameObject name, so every
                // team and draw button carries its own odds as its name.
                premierleuge_buttons_buttons[i].name = PREMIER[premierleuge_clubs_array_string[i]].course.ToString();
                premierleuge_buttons_buttons[i + 1].name = PREMIER[premierleuge_clubs_array_string[i + 1]].course.ToString();
                premierleuge_draws_buttons[draw_count_in_loop].name = rounded_draw.ToString();

                // The int overload excludes 120, so who_wins is 0 to 119. Values 100 to 119 always
                // mean a draw, a fixed 20/120 chance. With a first-team chance of 60, values 0 to
                // 60 (61 of 120) give a first-team win, and 61 to 99 (39 of 120) give a
                // second-team win.
                who_wins = UnityEngine.Random.Range(0, 120);
                if (who_wins <= first_team_chance && who_wins <= 99)
                {
                    // how_many_goals_scored writes first_teams_goals and second_team_goals instead
                    // of returning them, so it must run before those fields are read below.
                    how_many_goals_scored(1);

                    PREMIER[premierleuge_clubs_array_string[i]].goal_scored = first_teams_goals;
                    PREMIER[premierleuge_clubs_array_string[i + 1]].goal_scored = second_team_goals;

                    // goals is a running goal difference. A 3–1 win adds +2 to the winner and −2
                    // to the loser.
                    PREMIER[premierleuge_clubs_array_string[i]].goals += first_teams_goals - second_team_goals;
                    PREMIER[premierleuge_clubs_array_string[i + 1]].goals += second_team_goals - first_teams_goals;
                    // The result code is stored only at the fixture's even index: 1 for a
                    // first-team win, 2 for a second-team win, 0 for a draw.
                    premierleuge_results[i] = 1;
                    PREMIER[premierleuge_clubs_array_string[i]].points += 3;
                    PREMIER[premierleuge_clubs_array_string[i]].wins++;
                    PREMIER[premierleuge_clubs_array_string[i + 1]].loses++;
                }
                else if (who_wins > first_team_chance && who_wins <= 99)
                {
                    how_many_goals_scored(2);

                    PREMIER[premierleuge_clubs_array_string[i]].goal_scored = first_teams_goals;
                    PREMIER[premierleuge_clubs_array_string[i + 1]].goal_scored = second_team_goals;

                    PREMIER[premierleuge_clubs_array_string[i]].goals += first_teams_goals - second_team_goals;
                    PREMIER[premierleuge_clubs_array_string[i + 1]].goals += second_team_goals - first_teams_goals;
                    PREMIER[premierleuge_clubs_array_string[i + 1]].points += 3;
                    PREMIER[premierleuge_clubs_array_string[i + 1]].wins++;
                    PREMIER[premierleuge_clubs_array_string[i]].loses++;
                    premierleuge_results[i] = 2;
                }
                else
                {
                    // In a draw the goal difference is left alone, since both clubs scored the
                    // same number.
                    how_many_goals_scored(0);
                    PREMIER[premierleuge_clubs_array_string[i]].goal_scored = first_teams_goals;
                    PREMIER[premierleuge_clubs_array_string[i + 1]].goal_scored = second_team_goals;
                    PREMIER[premierleuge_clubs_array_string[i]].points += 1;
                    PREMIER[premierleuge_clubs_array_string[i]].draws++;
                    PREMIER[premierleuge_clubs_array_string[i + 1]].points += 1;
                    PREMIER[premierleuge_clubs_array_string[i + 1]].draws++;
                    premierleuge_results[i] = 0;
                }

                premierleuge_results_scores[i].text = PREMIER[premierleuge_clubs_array_string[i]].goal_scored.ToString();
                premierleuge_results_scores[i + 1].text = PREMIER[premierleuge_clubs_array_string[i + 1]].goal_scored.ToString();

                draw_count_in_loop++;
            }

            Debug.Log("----------------------------------------------------------------------------");

            //table
            var PREMIER_sort_by_points = from pair in PREMIER orderby pair.Value.points descending select pair;

            int table_row = 0;

            // Rows follow points in descending order. OrderBy is stable, so clubs level on points
            // keep PREMIER's enumeration order, and goal difference plays no part in the ordering.
            foreach (KeyValuePair<string, premer_leuge> team in PREMIER_sort_by_points)
            {
                premierleuge_team_names[table_row].text = team.Value.name;
                premierleuge_table_images[table_row].sprite = team.Value.image;
                premierleuge_table_loses[table_row].text = team.Value.loses.ToString();
                premierleuge_table_wins[table_row].text = team.Value.wins.ToString();
                premierleuge_table_draws[table_row].text = team.Value.draws.ToString();
                premierleuge_table_points[table_row].text = team.Value.points.ToString();
                premierleuge_table_goals[table_row].text = team.Value.goals.ToString();
                table_row++;
            }
        }



        else
        {
            // The season is over. The counter returns to 0, and premierleuge_wait is set to 7.
            premierleuge_round = 0;
            premierleuge_wait = 7;

            premierleauge_change_dates(false);

            premierleuge_podium.SetActive(true);

            var PREMIER_sort_by_points = from pair in PREMIER orderby pair.Value.points descending select pair;

            int count = 0;
            // podium_stats walks the stats texts four at a time (points, wins, draws, losses), so
            // three clubs need 12 entries.
            int podium_stats = 0;
            foreach (KeyValuePair<string, premer_leuge> team in PREMIER_sort_by_points)
            {
                // Only the first three clubs by points fill the podium, four stat texts and one
                // crest and name each. The loop stops once three are done.
                if (count < 3)
                {
                    premierleuge_podium_stats_text[podium_stats].text = team.Value.points.ToString() + " punkty";
                    podium_stats += 1;
                    premierleuge_podium_stats_text[podium_stats].text = team.Value.wins.ToString() + " zwycięstwa";
                    podium_stats += 1;
                    premierleuge_podium_stats_text[podium_stats].text = team.Value.draws.ToString() + " remisy";
                    podium_stats += 1;
                    premierleuge_podium_stats_text[podium_stats].text = team.Value.loses.ToString() + " porażki";
                    podium_stats += 1;

                    premierleuge_podium_image[count].sprite = team.Value.image;
                    premierleuge_podium_text[count].text = team.Value.name;
                    count++;
                }
                else
                {
                    break;
                }
            }

            // Runs only after the podium has copied the final standings.
            create_premierleuge_clubs();
        }
    }

    /// <summary>
    /// Same round logic as next_round_premierleauge, applied to LALIGA and the laliga_ fields with
    /// the same scratch fields. Its season-end branch differs only in setting no wait counter.
    /// </summary>
    public void next_round_laliga()
    {

        laliga_akcepted = false;

        laliga_predictions.Clear();

        clear_laliga();

        laliga_amount_possibe_win = 0;
        laliga_round++;
        laliga_amout_course = 1;

        if (laliga_round != 33)
        {
            laliga_podium.SetActive(false);

            // Same 16-slot cycle as the Premier League method: 1→2→4→…→16→15→…→3→1.
            foreach (KeyValuePair<string, la_liga> team in LALIGA)
            {
                if (LALIGA[team.Key].club_array > 1 && LALIGA[team.Key].club_array < 16 && LALIGA[team.Key].club_array % 2 == 0)
                {
                    LALIGA[team.Key].club_array += 2;
                }
                else if (LALIGA[team.Key].club_array > 1 && LALIGA[team.Key].club_array < 16 && LALIGA[team.Key].club_array % 2 != 0)
                {
                    LALIGA[team.Key].club_array -= 2;
                }
                else if (LALIGA[team.Key].club_array == 16)
                {
                    LALIGA[team.Key].club_array -= 1;
                }
                else if (LALIGA[team.Key].club_array == 1)
                {
                    LALIGA[team.Key].club_array += 1;
                }
            }

            if (laliga_round == 8 || laliga_round == 16 || laliga_round == 24 || laliga_round == 32)
            {
                foreach (KeyValuePair<string, la_liga> team in LALIGA)
                {
                    if (LALIGA[team.Key].club_array == 1 || LALIGA[team.Key].club_array == 5 || LALIGA[team.Key].club_array == 9 || LALIGA[team.Key].club_array == 13)
                    {
                        LALIGA[team.Key].club_array += 2;
                    }
                    else if (LALIGA[team.Key].club_array == 3 || LALIGA[team.Key].club_array == 7 || LALIGA[team.Key].club_array == 11 || LALIGA[team.Key].club_array == 15)
                    {
                        LALIGA[team.Key].club_array -= 2;
                    }
                }
            }

            for (int i = 0; i < 16; i++)
            {
                laliga_table_round[i].text = laliga_round.ToString();
            }

            // Same leapfrog as the Premier League method: odd indexes take the value two below,
            // even indexes the value two above, and 14 takes the old 15.
            between = laliga_clubs_array_string[1];
            laliga_clubs_array_string[1] = laliga_clubs_array_string[0];
            btw = laliga_clubs_array_string[3];
            laliga_clubs_array_string[3] = between;
            between = laliga_clubs_array_string[5];
            laliga_clubs_array_string[5] = btw;
            btw = laliga_clubs_array_string[7];
            laliga_clubs_array_string[7] = between;
            between = laliga_clubs_array_string[9];
            laliga_clubs_array_string[9] = btw;
            btw = laliga_clubs_array_string[11];
            laliga_clubs_array_string[11] = between;
            between = laliga_clubs_array_string[13];
            laliga_clubs_array_string[13] = btw;
            btw = laliga_clubs_array_string[15];
            laliga_clubs_array_string[15] = between;
            laliga_clubs_array_string[0] = laliga_clubs_array_string[2];
            laliga_clubs_array_string[2] = laliga_clubs_array_string[4];
            laliga_clubs_array_string[4] = laliga_clubs_array_string[6];
            laliga_clubs_array_string[6] = laliga_clubs_array_string[8];
            laliga_clubs_array_string[8] = laliga_clubs_array_string[10];
            laliga_clubs_array_string[10] = laliga_clubs_array_string[12];
            laliga_clubs_array_string[12] = laliga_clubs_array_string[14];
            laliga_clubs_array_string[14] = btw;

            if (laliga_round == 8 || laliga_round == 16 || laliga_round == 24 || laliga_round == 32)
            {
                string transition = laliga_clubs_array_string[0];
                laliga_clubs_array_string[0] = laliga_clubs_array_string[2];
                laliga_clubs_array_string[2] = transition;
                transition = laliga_clubs_array_string[4];
                laliga_clubs_array_string[4] = laliga_clubs_array_string[6];
                laliga_clubs_array_string[6] = transition;
                transition = laliga_clubs_array_string[8];
                laliga_clubs_array_string[8] = laliga_clubs_array_string[10];
                laliga_clubs_array_string[10] = transition;
                transition = laliga_clubs_array_string[12];
                laliga_clubs_array_string[12] = laliga_clubs_array_string[14];
                laliga_clubs_array_string[14] = transition;
                for (int i = 0; i < 16; i++)
                {
                    Debug.Log(laliga_clubs_array_string[i]);
                }
            }

            var LALIGA_position = from pair in LALIGA orderby pair.Value.club_array select pair;

            int position_count = 0;

            foreach (KeyValuePair<string, la_liga> team in LALIGA_position)
            {
                laliga_images[position_count].sprite = team.Value.image;
                position_count++;
            }

            draw_count_in_loop = 0;

            for (int i = 0; i < 16; i = i + 2)
            {
                full = LALIGA[laliga_clubs_array_string[i]].power + LALIGA[laliga_clubs_array_string[i + 1]].power;

                // Chances of 25 and 75, for example, give courses of 75/25+1 = 4 and 25/75+1 =
                // 1.33, and a draw course of |4−1.33|+1 = 3.67.
                first_team_chance = LALIGA[laliga_clubs_array_string[i]].power / full * 100;
                second_team_chance = LALIGA[laliga_clubs_array_string[i + 1]].power / full * 100;

                laliga_results_images[i].sprite = LALIGA[laliga_clubs_array_string[i]].image;
                laliga_results_images[i + 1].sprite = LALIGA[laliga_clubs_array_string[i + 1]].image;

                laliga_results_names[i].text = LALIGA[laliga_clubs_array_string[i]].name;
                laliga_results_names[i + 1].text = LALIGA[laliga_clubs_array_string[i + 1]].name;

                LALIGA[laliga_clubs_array_string[i]].course = System.Math.Round(second_team_chance / first_team_chance + 1, 2);
                LALIGA[laliga_clubs_array_string[i + 1]].course = System.Math.Round(first_team_chance / second_team_chance + 1, 2);

                draw_cours = Mathf.Abs((float)LALIGA[laliga_clubs_array_string[i]].course - (float)LALIGA[laliga_clubs_array_string[i + 1]].course) + 1;

                rounded_draw = System.Math.Round(draw_cours, 2);

                laliga_course_text[i].text = LALIGA[laliga_clubs_array_string[i]].course.ToString();
                laliga_course_text[i + 1].text = LALIGA[laliga_clubs_array_string[i + 1]].course.ToString();
                laliga_draw_text[draw_count_in_loop].text = rounded_draw.ToString();

                laliga_buttons_buttons[i].name = LALIGA[laliga_clubs_array_string[i]].course.ToString();
                laliga_buttons_buttons[i + 1].name = LALIGA[laliga_clubs_array_string[i + 1]].course.ToString();
                laliga_draws_buttons[draw_count_in_loop].name = rounded_draw.ToString();

                // With a first-team chance of 25, values 0 to 25 (26 of 120) give a first-team
                // win, 26 to 99 (74 of 120) a second-team win, and 100 to 119 (20 of 120) a draw.
                who_wins = UnityEngine.Random.Range(0, 120);
                if (who_wins <= first_team_chance && who_wins <= 99)
                {
                    how_many_goals_scored(1);

                    LALIGA[laliga_clubs_array_string[i]].goal_scored = first_teams_goals;
                    LALIGA[laliga_clubs_array_string[i + 1]].goal_scored = second_team_goals;

                    LALIGA[laliga_clubs_array_string[i]].goals += first_teams_goals - second_team_goals;
                    LALIGA[laliga_clubs_array_string[i + 1]].goals += second_team_goals - first_teams_goals;
                    laliga_results[i] = 1;
                    LALIGA[laliga_clubs_array_string[i]].points += 3;
                    LALIGA[laliga_clubs_array_string[i]].wins++;
                    LALIGA[laliga_clubs_array_string[i + 1]].loses++;
                }
                else if (who_wins > first_team_chance && who_wins <= 99)
                {
                    how_many_goals_scored(2);

                    LALIGA[laliga_clubs_array_string[i]].goal_scored = first_teams_goals;
                    LALIGA[laliga_clubs_array_string[i + 1]].goal_scored = second_team_goals;

                    LALIGA[laliga_clubs_array_string[i]].goals += first_teams_goals - second_team_goals;
                    LALIGA[laliga_clubs_array_string[i + 1]].goals += second_team_goals - first_teams_goals;
                    LALIGA[laliga_clubs_array_string[i + 1]].points += 3;
                    LALIGA[laliga_clubs_array_string[i + 1]].wins++;
                    LALIGA[laliga_clubs_array_string[i]].loses++;
                    laliga_results[i] = 2;
                }
                else
                {
                    how_many_goals_scored(0);
                    LALIGA[laliga_clubs_array_string[i]].goal_scored = first_teams_goals;
                    LALIGA[laliga_clubs_array_string[i + 1]].goal_scored = second_team_goals;
                    LALIGA[laliga_clubs_array_string[i]].points += 1;
                    LALIGA[laliga_clubs_array_string[i]].draws++;
                    LALIGA[laliga_clubs_array_string[i + 1]].points += 1;
                    LALIGA[laliga_clubs_array_string[i + 1]].draws++;
                    laliga_results[i] = 0;
                }

                // Scores are shown from goal_scored, which each branch above has just set for both
                // clubs.
                laliga_results_scores[i].text = LALIGA[laliga_clubs_array_string[i]].goal_scored.ToString();
                laliga_results_scores[i + 1].text = LALIGA[laliga_clubs_array_string[i + 1]].goal_scored.ToString();

                draw_count_in_loop++;
            }

            Debug.Log("----------------------------------------------------------------------------");

            //table
            var LALIGA_sort_by_points = from pair in LALIGA orderby pair.Value.points descending select pair;

            int table_row = 0;

            // Points order only. Ties keep LALIGA's enumeration order, because OrderBy is stable.
            foreach (KeyValuePair<string, la_liga> team in LALIGA_sort_by_points)
            {
                laliga_team_names[table_row].text = team.Value.name;
                laliga_table_images[table_row].sprite = team.Value.image;
                laliga_table_loses[table_row].text = team.Value.loses.ToString();
                laliga_table_wins[table_row].text = team.Value.wins.ToString();
                laliga_table_draws[table_row].text = team.Value.draws.ToString();
                laliga_table_points[table_row].text = team.Value.points.ToString();
                laliga_table_goals[table_row].text = team.Value.goals.ToString();
                table_row++;
            }
        }



        else
        {
            // The counter returns to 0 so the next call plays round 1. Unlike the Premier League
            // branch, no wait value is set here.
            laliga_round = 0;
            laliga_change_dates(false);

            laliga_podium.SetActive(true);

            var LALIGA_sort_by_points = from pair in LALIGA orderby pair.Value.points descending select pair;

            int count = 0;
            int podium_stats = 0;
            foreach (KeyValuePair<string, la_liga> team in LALIGA_sort_by_points)
            {
                // The top three by points fill the podium, and later clubs end the loop.
                if (count < 3)
                {
                    laliga_podium_stats_text[podium_stats].text = team.Value.points.ToString() + " punkty";
                    podium_stats += 1;
                    laliga_podium_stats_text[podium_stats].text = team.Value.wins.ToString() + " zwycięstwa";
                    podium_stats += 1;
                    laliga_podium_stats_text[podium_stats].text = team.Value.draws.ToString() + " remisy";
                    podium_stats += 1;
                    laliga_podium_stats_text[podium_stats].text = team.Value.loses.ToString() + " porażki";
                    podium_stats += 1;

                    laliga_podium_image[count].sprite = team.Value.image;
                    laliga_podium_text[count].text = team.Value.name;
                    count++;
                }
                else
                {
                    break;
                }
            }

            create_laliga_clubs();
        }
    }

    /// <summary>
    /// Turns a result code into a scoreline by picking one of ten equally likely rows. Code 1 means
    /// the first team wins, 2 the second team wins and 0 a draw. Any other code leaves both goal
    /// fields at their previous values.
    /// </summary>
    void how_many_goals_scored(int who_w) {

        // No System namespace is imported, so this is UnityEngine.Random. Its int overload
        // excludes the upper bound, so score_line is 1 to 10.
        int score_line = Random.Range(1, 11);
        if (who_w == 1)
        {
            // Every winning row gives the first team more goals, with margins from 1 to 5. For
            // example, case 6 is 4–1, so each row has a 1-in-10 chance.
            switch (score_line)
            {
                case 1:
                    first_teams_goals = 1;
                    second_team_goals = 0;
                    break;
                case 2:
                    first_teams_goals = 2;
                    second_team_goals = 0;
                    break;
                case 3:
                    first_teams_goals = 3;
                    second_team_goals = 0;
                    break;
                case 4:
                    first_teams_goals = 2;
                    second_team_goals = 1;
                    break;
                case 5:
                    first_teams_goals = 3;
                    second_team_goals = 1;
                    break;
                case 6:
                    first_teams_goals = 4;
                    second_team_goals = 1;
                    break;
                case 7:
                    first_teams_goals = 3;
                    second_team_goals = 2;
                    break;
                case 8:
                    first_teams_goals = 4;
                    second_team_goals = 2;
                    break;
                case 9:
                    first_teams_goals = 5;
                    second_team_goals = 0;
                    break;
                case 10:
                    first_teams_goals = 4;
                    second_team_goals = 3;
                    break;
            }
        }
        else if (who_w == 0)
        {
            // The draw rows give 0–0 in three of ten cases (4, 6 and 7), 1–1 in three (1, 9 and
            // 10), 2–2 in two, and 3–3 and 4–4 in one each.
            switch (score_line)
            {
                case 1:
                    first_teams_goals = 1;
                    second_team_goals = 1;
                    break;
                case 2:
                    first_teams_goals = 2;
                    second_team_goals = 2;
                    break;
                case 3:
                    first_teams_goals = 3;
                    second_team_goals = 3;
                    break;
                case 4:
                    first_teams_goals = 0;
                    second_team_goals = 0;
                    break;
                case 5:
                    first_teams_goals = 4;
                    second_team_goals = 4;
                    break;
                case 6:
                    first_teams_goals = 0;
                    second_team_goals = 0;
                    break;
                case 7:
                    first_teams_goals = 0;
                    second_team_goals = 0;
                    break;
                case 8:
                    first_teams_goals = 2;
                    second_team_goals = 2;
                    break;
                case 9:
                    first_teams_goals = 1;
                    second_team_goals = 1;
                    break;
                case 10:
                    first_teams_goals = 1;
                    second_team_goals = 1;
                    break;
            }
        }
        else if (who_w == 2)
        {
            // Mirrors the first-team table case for case, so for example case 6 ends 1–4 to the
            // second team.
            switch (score_line)
            {
                case 1:
                    second_team_goals = 1;
                    first_teams_goals = 0;
                    break;
                case 2:
                    second_team_goals = 2;
                    first_teams_goals = 0;
                    break;
                case 3:
                    second_team_goals = 3;
                    first_teams_goals = 0;
                    break;
                case 4:
                    second_team_goals = 2;
                    first_teams_goals = 1;
                    break;
                case 5:
                    second_team_goals = 3;
                    first_teams_goals = 1;
                    break;
                case 6:
                    second_team_goals = 4;
                    first_teams_goals = 1;
                    break;
                case 7:
                    second_team_goals = 3;
                    first_teams_goals = 2;
                    break;
                case 8:
                    second_team_goals = 4;
                    first_teams_goals = 2;
                    break;
                case 9:
                    second_team_goals = 5;
                    first_teams_goals = 0;
                    break;
                case 10:
                    second_team_goals = 4;
                    first_teams_goals = 3;
                    break;
            }
        }
    }
	
    /// <summary>
    /// Resets the Ekstraklasa slip and re-arms its buttons, but only while the slip has not been
    /// accepted. Once ekstraklasa_akcepted is true, the call changes nothing. The list cleared is
    /// predictions, not one with an ekstraklasa_ prefix.
    /// </summary>
    public void clear_ekstraklasa() {
        if (!ekstraklasa_akcepted)
        {
            predictions.Clear();
            foreach (Image image in ekstraklasa_button_images)
            {
                // Every team, draw and bet image goes back to the same opaque colour, (245, 212,
                // 0).
                image.color = new Color32(245, 212, 0, 255);
            }
            foreach (Image image in ekstraklasa_draw_images)
            {
                image.color = new Color32(245, 212, 0, 255);
            }
            foreach (Button button in ekstraklasa_buttons_buttons)
            {
                // Re-enabling the Button components lets picks be made again on every team and
                // draw button.
                button.enabled = true;
            }
            foreach (Button button in ekstraklasa_draws_buttons)
            {
                button.enabled = true;
            }
            // Each bet GameObject is hidden while its images are recoloured below.
            foreach (GameObject game in ekstraklasa_beat_gameobjects)
            {
                game.SetActive(false);
            }
            foreach (Image image in ekstraklasa_beat_buttons)
            {
                image.color = new Color32(245, 212, 0, 255);
            }
            foreach (Image image in ekstraklasa_beat_draws)
            {
                image.color = new Color32(245, 212, 0, 255);
            }
            // The possible win goes back to 0 and the course to 1, the same values the league
            // round methods use for their slips.
            amount_possibe_win = 0;
            amout_course = 1;
        }
    }
}
