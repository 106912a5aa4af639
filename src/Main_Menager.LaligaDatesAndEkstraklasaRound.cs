/*
 * Moves two 16-club leagues of Main_Menager from one round to the next and redraws their screens:
 * LALIGA through laliga_change_dates and EKSTRA through next_round_ekstraklasa. Each step moves
 * every club's club_array slot one place around a circle of slots 1–16, with extra swaps in rounds
 * 8, 16, 24 and 32, and the club images are laid out in slot order. Odds for each pair come from
 * the two clubs' power values and are written both to labels and to button names. Only the
 * Ekstraklasa path reorders its pairing array and plays matches at random, updating points, wins,
 * draws, losses and goal difference; the La Liga path shows stored scores. When a round counter
 * reaches 33 the league goes back to round 0, its podium shows the top three by points, and the
 * league's club-creation method runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using Mathf = UnityEngine.Mathf;

public partial class Main_Menager : MonoBehaviour
{

    /// <summary>
    /// Redraws the La Liga round screen for the current laliga_round, which this method changes
    /// only at season end. With load_or_not false the clubs move to their next slots first; with
    /// true the stored slots are drawn as they are.
    /// </summary>
    public void laliga_change_dates(bool load_or_not)
    {
        // Round 33 marks season end; any other value, including 0 after a reset, draws a normal
        // round.
        if (laliga_round != 33)
        {

            laliga_podium.SetActive(false);

            if (load_or_not == false)
            {
                foreach (KeyValuePair<String, la_liga> pair in LALIGA)
                {
                    // Steps each club one place around the circle 1→2→4→…→14→16→15→13→…→3→1: even
                    // slots 2–14 go up by two, odd slots 3–15 go down by two, and 16 and 1 turn
                    // the corners. Example: 14 becomes 16, 16 becomes 15, 3 becomes 1. The else-if
                    // chain moves each club at most once per pass, and a club_array outside 1–16
                    // is left unchanged.
                    if (LALIGA[pair.Key].club_array > 1 && LALIGA[pair.Key].club_array < 16 && LALIGA[pair.Key].club_array % 2 == 0)
                    {
                        LALIGA[pair.Key].club_array = LALIGA[pair.Key].club_array + 2;
                    }
                    else if (LALIGA[pair.Key].club_array > 1 && LALIGA[pair.Key].club_array < 16 && LALIGA[pair.Key].club_array % 2 != 0)
                    {
                        LALIGA[pair.Key].club_array = LALIGA[pair.Key].club_array - 2;
                    }
                    else if (LALIGA[pair.Key].club_array == 16)
                    {
                        LALIGA[pair.Key].club_array = LALIGA[pair.Key].club_array - 1;
                    }
                    else if (LALIGA[pair.Key].club_array == 1)
                    {
                        LALIGA[pair.Key].club_array = LALIGA[pair.Key].club_array + 1;
                    }
                }
            }

            // Writes the round number into all 16 table labels.
            for (int j = 0; j < 16; j++)
            {
                laliga_table_round[j].text = laliga_round.ToString();
            }

            // Every eighth round the clubs in slots 1 and 3, 5 and 7, 9 and 11, and 13 and 15 swap
            // places. This mixes the circle so a club does not keep meeting opponents in the same
            // order. Like the rotation, it runs only when load_or_not is false.
            if (load_or_not == false && (laliga_round == 8 || laliga_round == 16 || laliga_round == 24 || laliga_round == 32))
            {
                foreach (KeyValuePair<String, la_liga> pair in LALIGA)
                {
                    if (LALIGA[pair.Key].club_array == 1 || LALIGA[pair.Key].club_array == 5 || LALIGA[pair.Key].club_array == 9 || LALIGA[pair.Key].club_array == 13)
                    {
                        LALIGA[pair.Key].club_array = LALIGA[pair.Key].club_array + 2;
                    }
                    else if (LALIGA[pair.Key].club_array == 3 || LALIGA[pair.Key].club_array == 7 || LALIGA[pair.Key].club_array == 11 || LALIGA[pair.Key].club_array == 15)
                    {
                        LALIGA[pair.Key].club_array = LALIGA[pair.Key].club_array - 2;
                    }
                }
            }

            for (int j = 0; j < 16; j++)
            {
                laliga_table_round[j].text = laliga_round.ToString();
            }


            // Orders clubs by slot so laliga_images[k] shows the club in slot k+1; the query is
            // deferred, so it sees the slot moves made above.
            var LALIGA_position = from pair in LALIGA
                                 orderby pair.Value.club_array
                                 select pair;

            int position_count = 0;
            foreach (KeyValuePair<String, la_liga> pair in LALIGA_position)
            {
                laliga_images[position_count].sprite = pair.Value.image;
                position_count++;
            }

           


            draw_count_in_loop = 0;

            // Pairs are read from laliga_clubs_array_string two at a time (0 with 1, 2 with 3, …),
            // an array this method does not reorder; draw_count_in_loop indexes the eight
            // per-match draw fields.
            for (int i = 0; i < 16; i = i + 2)
            {

                // Each club's odds are the rival's share over its own plus one, rounded to two
                // places, and the draw price is their gap plus one. Example: powers 60 and 40 give
                // chances 60 and 40, odds 40/60+1 = 1.67 and 60/40+1 = 2.5, and a draw of 1.83.
                // Equal powers give 2, 2 and a draw of 1.
                full = LALIGA[laliga_clubs_array_string[i]].power + LALIGA[laliga_clubs_array_string[i + 1]].power;
                first_team_chance = ((LALIGA[laliga_clubs_array_string[i]].power / full) * 100);
                second_team_chance = ((LALIGA[laliga_clubs_array_string[i + 1]].power / full) * 100);

                laliga_results_images[i].sprite = LALIGA[laliga_clubs_array_string[i]].image;

                laliga_results_images[i + 1].sprite = LALIGA[laliga_clubs_array_string[i + 1]].image;


                laliga_results_names[i].text = LALIGA[laliga_clubs_array_string[i]].name;
                laliga_results_names[i + 1].text = LALIGA[laliga_clubs_array_string[i + 1]].name;

                LALIGA[laliga_clubs_array_string[i]].course = Math.Round((((second_team_chance / first_team_chance)) + 1), 2);
                LALIGA[laliga_clubs_array_string[i + 1]].course = Math.Round((((first_team_chance / second_team_chance)) + 1), 2);
                draw_cours = Mathf.Abs((float)LALIGA[laliga_clubs_array_string[i]].course - (float)LALIGA[laliga_clubs_array_string[i + 1]].course) + 1;

                rounded_draw = Math.Round((draw_cours), 2);

                laliga_course_text[i].text = LALIGA[laliga_clubs_array_string[i]].course.ToString();
                laliga_course_text[i + 1].text = LALIGA[laliga_clubs_array_string[i + 1]].course.ToString();
                laliga_draw_text[draw_count_in_loop].text = rounded_draw.ToString();

                // The odds are also stored as text in each button's GameObject name, next to the
                // visible labels.
                laliga_buttons_buttons[i].name = LALIGA[laliga_clubs_array_string[i]].course.ToString();
                laliga_buttons_buttons[i + 1].name = LALIGA[laliga_clubs_array_string[i + 1]].course.ToString();
                laliga_draws_buttons[draw_count_in_loop].name = rounded_draw.ToString();

                // No match is played here; the score labels show each club's stored goal_scored.
                laliga_results_scores[i].text = LALIGA[laliga_clubs_array_string[i]].goal_scored.ToString();
                laliga_results_scores[i + 1].text = LALIGA[laliga_clubs_array_string[i + 1]].goal_scored.ToString();

                draw_count_in_loop++;
            }


            // Sorted by points alone, highest first; orderby is stable, so clubs level on points
            // keep LALIGA's enumeration order, with no goal-difference tie-break.
            var LALIGA_sort_by_points = from pair in LALIGA
                                 orderby pair.Value.points descending
                                 select pair;

            int table_row = 0;

            foreach (KeyValuePair<String, la_liga> pair in LALIGA_sort_by_points)
            {
                Debug.Log(pair.Key + " ma " + pair.Value.points.ToString() + " pkt " + pair.Value.wins + " wyg. " + pair.Value.loses + " prz. " + pair.Value.draws + " rem.");
                laliga_team_names[table_row].text = pair.Value.name;
                laliga_table_images[table_row].sprite = pair.Value.image;
                laliga_table_loses[table_row].text = pair.Value.loses.ToString();
                laliga_table_wins[table_row].text = pair.Value.wins.ToString();
                laliga_table_draws[table_row].text = pair.Value.draws.ToString();
                laliga_table_points[table_row].text = pair.Value.points.ToString();
                laliga_table_goals[table_row].text = pair.Value.goals.ToString();
                table_row++;
            }
        }
        else
        {
            // Season end: the round goes back to 0, laliga_wait is set to 7, and the method calls
            // itself with false. With round 0 that call takes the normal branch, moving slots,
            // redrawing and hiding the podium.
            laliga_round = 0;
            laliga_wait = 7;
            laliga_change_dates(false);
            // Turned on only after the recursive call, because that call switches the podium off.
            laliga_podium.SetActive(true);

            // Read after the recursive redraw, which changes no points, so these are the season's
            // final totals.
            var LALIGA_sort_by_points = from pair in LALIGA
                               orderby pair.Value.points descending
                               select pair;


            int count = 0;
            int podium_stats = 0;

            foreach (KeyValuePair<String, la_liga> pair in LALIGA_sort_by_points)
            {

                // Only the first three clubs are used, and the loop stops at the fourth; count 0–2
                // picks the podium image and name.
                if (count < 3)
                {
                    // Each podium club fills four consecutive stat fields (points, wins, draws,
                    // losses), so podium_stats runs from 0 to 11.
                    laliga_podium_stats_text[podium_stats].text = pair.Value.points.ToString() + " punkty";
                    podium_stats++;
                    laliga_podium_stats_text[podium_stats].text = pair.Value.wins.ToString() + " zwycięstwa";
                    podium_stats++;
                    laliga_podium_stats_text[podium_stats].text = pair.Value.draws.ToString() + " remisy";
                    podium_stats++;
                    laliga_podium_stats_text[podium_stats].text = pair.Value.loses.ToString() + " porażki";
                    podium_stats++;

                    laliga_podium_image[count].sprite = pair.Value.image;
                    laliga_podium_text[count].text = pair.Value.name;
                    count++;
                }
                else
                {
                    break;
                }

            }
            // Runs only after the podium has copied the final stats.
            create_laliga_clubs();
        }
    }

    /// <summary>
    /// Plays one Ekstraklasa round. Betting state is cleared and the counter is raised before the
    /// check, so rounds 1–32 are played and the call that reaches 33 ends the season instead.
    /// </summary>
    public void next_round_ekstraklasa()
    {
        ekstraklasa_akcepted = false;
        predictions.Clear();
        clear_ekstraklasa();
        amount_possibe_win = 0;
        ekstraklasa_round++;
        amout_course = 1;

        if (ekstraklasa_round != 33)
        {

            ekstraklasa_podium.SetActive(false);
            // Same circle step as in laliga_change_dates, but with no flag: every call moves each
            // club one slot.
            foreach (KeyValuePair<String, ekstraklasa> pair in EKSTRA)
            {
                if (EKSTRA[pair.Key].club_array > 1 && EKSTRA[pair.Key].club_array < 16 && EKSTRA[pair.Key].club_array % 2 == 0)
                {
                    EKSTRA[pair.Key].club_array = EKSTRA[pair.Key].club_array + 2;
                }
                else if (EKSTRA[pair.Key].club_array > 1 && EKSTRA[pair.Key].club_array < 16 && EKSTRA[pair.Key].club_array % 2 != 0)
                {
                    EKSTRA[pair.Key].club_array = EKSTRA[pair.Key].club_array - 2;
                }
                else if (EKSTRA[pair.Key].club_array == 16)
                {
                    EKSTRA[pair.Key].club_array = EKSTRA[pair.Key].club_array - 1;
                }
                else if (EKSTRA[pair.Key].club_array == 1)
                {
                    EKSTRA[pair.Key].club_array = EKSTRA[pair.Key].club_array + 1;
                }
            }

            // Rounds 8, 16, 24 and 32 also swap slots 1↔3, 5↔7, 9↔11 and 13↔15.
            if (ekstraklasa_round == 8 || ekstraklasa_round == 16 || ekstraklasa_round == 24 || ekstraklasa_round == 32)
            {
                foreach (KeyValuePair<String, ekstraklasa> pair in EKSTRA)
                {
                    if (EKSTRA[pair.Key].club_array == 1 || EKSTRA[pair.Key].club_array == 5 || EKSTRA[pair.Key].club_array == 9 || EKSTRA[pair.Key].club_array == 13)
                    {
                        EKSTRA[pair.Key].club_array = EKSTRA[pair.Key].club_array + 2;
                    }
                    else if (EKSTRA[pair.Key].club_array == 3 || EKSTRA[pair.Key].club_array == 7 || EKSTRA[pair.Key].club_array == 11 || EKSTRA[pair.Key].club_array == 15)
                    {
                        EKSTRA[pair.Key].club_array = EKSTRA[pair.Key].club_array - 2;
                    }
                }
            }

            for (int j = 0; j < 16; j++)
            {
                ekstraklasa_table_round[j].text = ekstraklasa_round.ToString();
            }

            // Rotates the pairing array along the same circle as club_array, with index k matching
            // slot k+1. Odd indices move up by two (0→1→3→…→13→15), 15 drops to 14, and even
            // indices move down (14→12→…→2→0). between and btw hold the values in flight. Example:
            // with A at 0, B at 1 and C at 2, afterwards A is at 1, B at 3 and C at 0.
            between = clubs_array_string[1];
            clubs_array_string[1] = clubs_array_string[0];

            btw = clubs_array_string[3];
            clubs_array_string[3] = between;
            between = clubs_array_string[5];

            clubs_array_string[5] = btw;
            btw = clubs_array_string[7];

            clubs_array_string[7] = between;
            between = clubs_array_string[9];

            clubs_array_string[9] = btw;
            btw = clubs_array_string[11];

            clubs_array_string[11] = between;
            between = clubs_array_string[13];

            clubs_array_string[13] = btw;
            btw = clubs_array_string[15];

            clubs_array_string[15] = between;

            // Even indices shift down one pair; btw still holds the old index 15, which lands in
            // 14.
            clubs_array_string[0] = clubs_array_string[2];
            clubs_array_string[2] = clubs_array_string[4];
            clubs_array_string[4] = clubs_array_string[6];
            clubs_array_string[6] = clubs_array_string[8];
            clubs_array_string[8] = clubs_array_string[10];
            clubs_array_string[10] = clubs_array_string[12];
            clubs_array_string[12] = clubs_array_string[14];
            clubs_array_string[14] = btw;



            // Mirrors the slot swap above: indices 0↔2, 4↔6, 8↔10 and 12↔14 are slots 1↔3, 5↔7,
            // 9↔11 and 13↔15, so the names and club_array stay in step.
            if (ekstraklasa_round == 8 || ekstraklasa_round == 16 || ekstraklasa_round == 24 || ekstraklasa_round == 32)
            {
                String betw = clubs_array_string[0];

                clubs_array_string[0] = clubs_array_string[2];
                clubs_array_string[2] = betw;

                betw = clubs_array_string[4];
                clubs_array_string[4] = clubs_array_string[6];
                clubs_array_string[6] = betw;

                betw = clubs_array_string[8];
                clubs_array_string[8] = clubs_array_string[10];
                clubs_array_string[10] = betw;

                betw = clubs_array_string[12];
                clubs_array_string[12] = clubs_array_string[14];
                clubs_array_string[14] = betw;

                for (int p = 0; p < 16; p++)
                {
                    Debug.Log(clubs_array_string[p]);
                }
            }

            // Slot order drives the image row, so ekstraklasa_images[k] shows the club at
            // clubs_array_string[k] while the two stay in step.
            var EKSTRA_position = from pair in EKSTRA
                                 orderby pair.Value.club_array
                                 select pair;

            int position_count = 0;
            foreach (KeyValuePair<String, ekstraklasa> pair in EKSTRA_position)
            {
                ekstraklasa_images[position_count].sprite = pair.Value.image;
                position_count++;
            }

            draw_count_in_loop = 0;

            // One pass per match; the odds use the same formula as the La Liga loop.
            for (int i = 0; i < 16; i = i + 2)
            {
        
                full = EKSTRA[clubs_array_string[i]].power + EKSTRA[clubs_array_string[i + 1]].power;
                first_team_chance = ((EKSTRA[clubs_array_string[i]].power / full) * 100);
                second_team_chance = ((EKSTRA[clubs_array_string[i + 1]].power / full) * 100);

                ekstraklasa_results_images[i].sprite = EKSTRA[clubs_array_string[i]].image;

                ekstraklasa_results_images[i + 1].sprite = EKSTRA[clubs_array_string[i + 1]].image;


                ekstraklasa_results_names[i].text = EKSTRA[clubs_array_string[i]].name;
                ekstraklasa_results_names[i + 1].text = EKSTRA[clubs_array_string[i + 1]].name;

                EKSTRA[clubs_array_string[i]].course = Math.Round((((second_team_chance / first_team_chance)) + 1), 2);
                EKSTRA[clubs_array_string[i + 1]].course = Math.Round((((first_team_chance / second_team_chance)) + 1), 2);
                draw_cours = Mathf.Abs((float)EKSTRA[clubs_array_string[i]].course - (float)EKSTRA[clubs_array_string[i + 1]].course) + 1;

                rounded_draw = Math.Round((draw_cours), 2);

                course_text[i].text = EKSTRA[clubs_array_string[i]].course.ToString();
                course_text[i + 1].text = EKSTRA[clubs_array_string[i + 1]].course.ToString();
                draw_text[draw_count_in_loop].text = rounded_draw.ToString();

                ekstraklasa_buttons_buttons[i].name = EKSTRA[clubs_array_string[i]].course.ToString();
                ekstraklasa_buttons_buttons[i + 1].name = EKSTRA[clubs_array_string[i + 1]].course.ToString();
                ekstraklasa_draws_buttons[draw_count_in_loop].name = rounded_draw.ToString();

                // who_wins is an int from 0 to 119. Values up to first_team_chance give a home
                // win, the rest up to 99 an away win, and 100–119 a draw, so a draw always has 20
                // of 120 values. Example: chance 60 gives a home win on 0–60 (61 values) and an
                // away win on 61–99 (39 values).
                who_wins = Random.Range(0, 120);

                if (who_wins <= first_team_chance && who_wins <= 99)
                {
                    // The argument is 1 for a home win, 2 for an away win and 0 for a draw;
                    // first_teams_goals and second_team_goals are read right after the call.
                    how_many_goals_scored(1);
                    EKSTRA[clubs_array_string[i]].goal_scored = first_teams_goals;
                    EKSTRA[clubs_array_string[i+1]].goal_scored = second_team_goals;
                    // goals is a running goal difference: each side adds its own goals minus the
                    // rival's.
                    EKSTRA[clubs_array_string[i]].goals += (first_teams_goals - second_team_goals);

                    EKSTRA[clubs_array_string[i + 1]].goals += (second_team_goals - first_teams_goals);
                    // results is written only at even indices, one code per match: 1 home win, 2
                    // away win, 0 draw.
                    results[i] = 1;
                    EKSTRA[clubs_array_string[i]].points += 3;
                    EKSTRA[clubs_array_string[i]].wins++;
                    EKSTRA[clubs_array_string[i + 1]].loses++;
                }
                else if (who_wins > first_team_chance && who_wins <= 99)
                {
                    how_many_goals_scored(2);
                    EKSTRA[clubs_array_string[i]].goal_scored = first_teams_goals;
                    EKSTRA[clubs_array_string[i + 1]].goal_scored = second_team_goals;
                    EKSTRA[clubs_array_string[i]].goals += (first_teams_goals - second_team_goals);
                    EKSTRA[clubs_array_string[i + 1]].goals += (second_team_goals - first_teams_goals);
                    EKSTRA[clubs_array_string[i + 1]].points += 3;
                    EKSTRA[clubs_array_string[i + 1]].wins++;
                    EKSTRA[clubs_array_string[i]].loses++;
                    results[i] = 2;
                }
                else
                {
                    how_many_goals_scored(0);
                    EKSTRA[clubs_array_string[i]].goal_scored = first_teams_goals;
                    EKSTRA[clubs_array_string[i + 1]].goal_scored = second_team_goals;
                    // A draw gives each club one point; goals is not changed on this path.
                    EKSTRA[clubs_array_string[i]].points += 1;
                    EKSTRA[clubs_array_string[i]].draws++;
                    EKSTRA[clubs_array_string[i + 1]].points += 1;
                    EKSTRA[clubs_array_string[i + 1]].draws++;
                    results[i] = 0;
                }

                ekstraklasa_results_scores[i].text = EKSTRA[clubs_array_string[i]].goal_scored.ToString();
                ekstraklasa_results_scores[i + 1].text = EKSTRA[clubs_array_string[i + 1]].goal_scored.ToString();

                draw_count_in_loop++;
            }
            Debug.Log("----------------------------------------------------------------------------");

            // Sorted by points alone, with the same stable tie order as the La Liga table.
            var EKSTRA_sort_by_points = from pair in EKSTRA
                                 orderby pair.Value.points descending
                                 select pair;

            int table_row = 0;

            foreach (KeyValuePair<String, ekstraklasa> pair in EKSTRA_sort_by_points)
            {

                ekstraklasa_team_names[table_row].text = pair.Value.name;
                ekstraklasa_table_images[table_row].sprite = pair.Value.image;
                ekstraklasa_table_loses[table_row].text = pair.Value.loses.ToString();
                ekstraklasa_table_wins[table_row].text = pair.Value.wins.ToString();
                ekstraklasa_table_draws[table_row].text = pair.Value.draws.ToString();
                ekstraklasa_table_points[table_row].text = pair.Value.points.ToString();
                ekstraklasa_table_goals[table_row].text = pair.Value.goals.ToString();
                table_row++;
            }
        }
        else
        {
            // Season end: ekstraklasa_change_dates(false) runs after the round is reset to 0, and
            // the podium is shown after it.
            ekstraklasa_round = 0;
            ekstraklasa_change_dates(false);
            ekstraklasa_podium.SetActive(true);

            var EKSTRA_sort_by_points = from pair in EKSTRA
                               orderby pair.Value.points descending
                               select pair;


            int count = 0;
            int podium_stats = 0;

            // The top three by points fill the podium, four stat fields each, before
            // create_ekstraklasa_clubs runs.
            foreach (KeyValuePair<String, ekstraklasa> pair in EKSTRA_sort_by_points)
            {
                
                if (count < 3)
                {
                    ekstraklasa_podium_stats_text[podium_stats].text = pair.Value.points.ToString() + " punkty";
                    podium_stats++;
                    ekstraklasa_podium_stats_text[podium_stats].text = pair.Value.wins.ToString() + " zwycięstwa";
                    podium_stats++;
                    ekstraklasa_podium_stats_text[podium_stats].text = pair.Value.draws.ToString() + " remisy";
                    podium_stats++;
                    ekstraklasa_podium_stats_text[podium_stats].text = pair.Value.loses.ToString() + " porażki";
                    podium_stats++;

                    ekstraklasa_podium_image[count].sprite = pair.Value.image;
                    ekstraklasa_podium_text[count].text = pair.Value.name;
                    count++;
                }
                else
                {
                    break;
                }

            }
            create_ekstraklasa_clubs();
        }

    }


}
