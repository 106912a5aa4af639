/*
 * Checks the game's rules by driving a fresh game through Session, which types command lines into
 * the example player and reads back what each screen label shows. Each test starts with
 * "start_new_game" in its own save folder, plays some commands, and then compares shown texts,
 * numbers or colours with values worked out from the screen or with fixed expectations. The
 * Session helpers NextRound, Odds, RightPick, Label and NextDay supply command names, button
 * numbers and label names, so the tests depend on their naming rules.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;
using Xunit;

// The rules that the jobs rest on, played through the example player.
public class RuleTests
{
    /// <summary>
    /// Reads the 16 labels prefix[0] to prefix[15] and keeps the text before the first space in
    /// each, so two crest lists can be compared slot by slot.
    /// </summary>
    static string[] Crests(Session s, string prefix)
    {
        return Enumerable.Range(0, 16).Select(i => s[prefix + "[" + i + "]"].Split(' ')[0]).ToArray();
    }

    // Every round each club plays once: the fixtures turn one step around the ring 0→1→3→…→15→14→…→2→0,
    // with 0↔2, 4↔6, 8↔10 and 12↔14 swapped on rounds 8, 16, 24 and 32, and the crests sorted by
    // club_array stand in the fixtures' order, also after loading such a round.
    [Theory]
    [InlineData("ekstraklasa")]
    [InlineData("premierleuge")]
    [InlineData("laliga")]
    public void Fixtures_rotate_so_that_every_club_plays_once_a_round(string league)
    {
        Session s = new Session("start_new_game");
        // Starts at 2 because a new game shows round 1 already played; the last pass leaves round
        // 32 in place, which the load check below relies on.
        for (int round = 2; round <= 32; round++)
        {
            // Snapshot taken before advancing, because each expected slot is worked out from where
            // the clubs stood in the previous round.
            string[] before = Crests(s, league + "_results_images");
            s.Type(Session.NextRound(league));
            string[] expected = new string[16];
            // Odd slots take the club two slots earlier, and slot 1 takes slot 0 through Math.Max:
            // expected[1] = before[0], expected[3] = before[1], up to expected[15] = before[13].
            for (int k = 1; k < 16; k += 2)
                expected[k] = before[Math.Max(k - 2, 0)];
            // Even slots 0 to 12 take the club two slots later, for example expected[0] =
            // before[2].
            for (int k = 0; k < 14; k += 2)
                expected[k] = before[k + 2];
            // Slot 14 takes before[15], which closes the ring.
            expected[14] = before[15];
            if (round % 8 == 0)
                for (int k = 0; k < 16; k += 4)
                    (expected[k], expected[k + 2]) = (expected[k + 2], expected[k]);
            string[] fixtures = Crests(s, league + "_results_images");
            Assert.Equal(expected, fixtures);
            // Sixteen distinct crests means no club appears twice in a round.
            Assert.Equal(16, fixtures.Distinct().Count());
            Assert.Equal(fixtures, Crests(s, league + "_images"));
        }
        // Saving, leaving to the menu and loading must restore the round-32 fixtures and keep the
        // sorted crests matching them.
        s.Type("Save", "back_to_menu", "load_game");
        Assert.Equal("32", s[league + "_table_round[0]"]);
        Assert.Equal(Crests(s, league + "_results_images"), Crests(s, league + "_images"));
    }

    // Odds are the opponent's chance over the own chance, plus 1; a draw is the gap plus 1; the
    // coupon multiplies the picked odds, a draw's included.
    [Theory]
    [InlineData("ekstraklasa", 2, 1.62, 2.62, 2)]
    [InlineData("premierleuge", 0, 2.24, 1.81, 1.43)]
    [InlineData("laliga", 0, 2.22, 1.82, 1.4)]
    public void Odds_follow_the_clubs_power_and_multiply_on_the_coupon(string league, int match, double home, double away, double draw)
    {
        Session s = new Session("start_new_game");
        // Buttons 2·match and 2·match+1 are the home and away picks and 100+match is the draw. For
        // ekstraklasa match 2: (1.62−1)(2.62−1) ≈ 1.004 and |1.62−2.62|+1 = 2.
        Assert.Equal(new[] { home, away, draw }, new[] { s.Odds(league, 2 * match), s.Odds(league, 2 * match + 1), s.Odds(league, 100 + match) });
        for (int m = 0; m < 8; m++)
        {
            double a = s.Odds(league, 2 * m), b = s.Odds(league, 2 * m + 1);
            // The two ratios are inverses of each other, so their product is about 1; the
            // tolerance covers the shown odds being rounded.
            Assert.Equal(1, (a - 1) * (b - 1), 0.06);
            Assert.Equal(Math.Round(Math.Abs(a - b) + 1, 2), s.Odds(league, 100 + m), 0.011);
        }
        // Button 3 (away in match 1) or button 0 (home in match 0), so that the second pick always
        // comes from a different match than the draw.
        int other = match == 0 ? 3 : 0;
        s.Type("choose_who_will_win_in_" + league + " " + (100 + match), "choose_who_will_win_in_" + league + " " + other);
        Assert.Equal(draw * s.Odds(league, other), s.Number(Session.Label(league, "amount_course_text")), 0.011);
        // After clearing, a single away pick must leave the coupon total equal to that pick's
        // odds, for example 2.62 in ekstraklasa.
        s.Type("clear_" + league, "choose_who_will_win_in_" + league + " " + (2 * match + 1));
        Assert.Equal(away, s.Number(Session.Label(league, "amount_course_text")));
    }

    // A win is 3 points, a draw 1, a loss 0; goals are the goal difference; the table is by points.
    [Theory]
    [InlineData("ekstraklasa")]
    [InlineData("premierleuge")]
    [InlineData("laliga")]
    public void Results_give_points_and_goal_difference(string league)
    {
        Session s = new Session("start_new_game");
        // Maps each club name to [points, goal difference, wins, draws, losses], in the same order
        // as the table suffixes read below.
        Dictionary<string, int[]> clubs = new Dictionary<string, int[]>();
        for (int round = 1; round <= 3; round++)
        {
            // Round 1 is already shown in a new game, so only rounds 2 and 3 need an advance.
            if (round > 1)
                s.Type(Session.NextRound(league));
            for (int i = 0; i < 16; i++)
            {
                string club = s[league + "_results_names[" + i + "]"];
                // i ^ 1 flips the lowest bit, pairing slots 4↔5 and 7↔6, so each score is compared
                // with the opponent in the same match.
                int own = (int)s.Number(league + "_results_scores[" + i + "]"), other = (int)s.Number(league + "_results_scores[" + (i ^ 1) + "]");
                int[] stats = clubs.TryGetValue(club, out int[] kept) ? kept : clubs[club] = new int[5];
                stats[0] += own > other ? 3 : own == other ? 1 : 0;
                stats[1] += own - other;
                // For example, own 2 and other 1 adds 3 points and +1 goal difference and
                // increases wins (index 2).
                stats[own > other ? 2 : own == other ? 3 : 4]++;
            }
            for (int row = 0; row < 16; row++)
            {
                // Each row is looked up by the name shown in it, so the check does not depend on
                // how tied clubs are ordered.
                int[] stats = clubs[s[league + "_team_names[" + row + "]"]];
                Assert.Equal(stats, new[] { "points", "goals", "wins", "draws", "loses" }.Select(t => (int)s.Number(league + "_table_" + t + "[" + row + "]")));
                if (row > 0)
                    Assert.True(s.Number(league + "_table_points[" + (row - 1) + "]") >= stats[0]);
            }
        }
    }

    /// <summary>
    /// From the starting 100 zł, a 10 zł coupon with one right and one wrong pick is lost, and the
    /// money drops to 90.
    /// </summary>
    [Fact]
    public void A_coupon_is_lost_by_one_wrong_pick_and_an_empty_one_is_no_coupon()
    {
        Session s = new Session("start_new_game");
        // In match 1, button 2 is home and 3 is away; picking the one that is not a home win's
        // button stays wrong even when match 1 was a draw.
        int right = s.RightPick("ekstraklasa", 0), wrong = s.RightPick("ekstraklasa", 1) == 2 ? 3 : 2;
        s.Type("choose_who_will_win_in_ekstraklasa " + right, "choose_who_will_win_in_ekstraklasa " + wrong, "type to_pay_game_object 10", "check_if_win_ekstraklasa_day");
        Assert.Equal("Przegrana: 10 zł", s["ekstraklasa_win_or_lose_results"]);
        Assert.Equal("90 zł", s["Money_in_corner"]);
        // The right pick lies in match 0, so a draw pick is coloured in draws row 0.
        Assert.Equal("#00FF00FF", s.Colour(right >= 100 ? "ekstraklasa_beat_draws[0]" : "ekstraklasa_beat_buttons[" + right + "]"));
        Assert.Equal("#FF0000FF", s.Colour("ekstraklasa_beat_buttons[" + wrong + "]"));
        s.Type("demo");
        Assert.InRange(s.Number("Happy_p_or_m_text"), -59, -20);

        s = new Session("start_new_game", "type to_pay_game_object 5", "check_if_win_ekstraklasa_day");
        Assert.Equal("Brak kuponu (cienias)", s["ekstraklasa_win_or_lose_results"]);
    }

    [Fact]
    public void A_stake_or_price_may_take_all_the_money_but_no_more()
    {
        // A stake of 101 is one more than the starting 100 zł, so the coupon must be refused with
        // nothing paid and no result.
        Session s = new Session("start_new_game", "choose_who_will_win_in_ekstraklasa 0", "type to_pay_game_object 101");
        List<string> printed = s.Type("check_if_win_ekstraklasa_day");
        Assert.Contains("sound: no_money", printed);
        Assert.Equal("100 zł", s["Money_in_corner"]);
        Assert.Equal("", s["ekstraklasa_win_or_lose_results"]);
        Assert.Equal("hidden", s["ekstraklasa_beat_gameobjects[0]"]);

        // A stake equal to all the money is accepted and leaves exactly 0.
        s.Type("type to_pay_game_object 100", "check_if_win_ekstraklasa_day");
        Assert.Equal("0 zł", s["Money_in_corner"]);
        Assert.NotEqual("", s["ekstraklasa_win_or_lose_results"]);

        printed = s.Type("buy_cake");
        Assert.Contains("sound: no_money", printed);
        Assert.Equal("Brak ci siana ! Zadzwoń do bociana!", s["shop_assistant_text"]);
        Assert.Equal("0 zł", s["Money_in_corner"]);
        Assert.Equal("hidden", s["food[0]"]);
    }

    [Fact]
    public void The_level_rises_when_job_progress_reaches_100()
    {
        Session s = new Session("start_new_game");
        // Setting the progress slider directly skips the many earn_money calls it would take to
        // get near a level-up.
        s.game.job_level_gameObject.GetComponent<Slider>().value = 74;
        s.Type("earn_money");
        // One earn at level 1 adds 25 progress (74 to 99), which stays below the level-up.
        Assert.Equal("99", s["job_level_gameObject"]);
        Assert.Equal("Poziom: 1", s["rate_for_hour[1]"]);

        s = new Session("start_new_game");
        // 75 + 25 reaches 100, so progress resets to 0 and the level rises to 2.
        s.game.job_level_gameObject.GetComponent<Slider>().value = 75;
        s.Type("earn_money");
        Assert.Equal("0", s["job_level_gameObject"]);
        Assert.Equal("Poziom: 2", s["rate_for_hour[1]"]);
        Assert.Equal("Stawka: 3 zł / godz.", s["rate_for_hour[0]"]);
        s.Type("earn_money");
        Assert.Equal("132 zł", s["Money_in_corner"]);
        // At level 2 one earn adds only 12 progress.
        Assert.Equal("12", s["job_level_gameObject"]);
    }

    [Fact]
    public void Unhappiness_and_illness_kill_too_and_stats_stop_at_zero()
    {
        Session s = new Session("start_new_game", "earn_money", "buy_steak", "eat_food 12", "healt_me 2", "earn_money");
        Assert.Equal("Powód: depresja", s["Why_dead"]);
        Assert.Equal("shown", s["dead"]);

        s = new Session("start_new_game", "earn_money", "watch_mem", "buy_steak", "eat_food 12", "earn_money");
        Assert.Equal("Powód: dżuma", s["Why_dead"]);
        // Health and its slider stop at 0 rather than going negative.
        Assert.Equal("Życie: 0", s["Healt_in_corner"]);
        Assert.Equal("0", s["health_level_slider"]);
        Assert.Equal("Najedzenie: 10", s["Hungry_in_corner"]);
    }

    // Monday, Wednesday and Friday start their league's round, but the first Wednesday and Friday
    // keep round 1, which the new game has played already.
    [Fact]
    public void Each_league_starts_its_round_on_its_day_after_a_first_week_of_waiting()
    {
        Session s = new Session("start_new_game");
        // Days start on Tuesday, so the new game begins on a Monday; index 6 is the second Monday,
        // index 8 a Wednesday and index 10 a Friday.
        string[] days = { "Wtorek", "Środa", "Czwartek", "Piątek", "Sobota", "Niedziela", "Poniedziałek", "Wtorek", "Środa", "Czwartek", "Piątek" };
        int[][] rounds = { new[] { 1, 1, 1 }, new[] { 1, 1, 1 }, new[] { 1, 1, 1 }, new[] { 1, 1, 1 }, new[] { 1, 1, 1 }, new[] { 1, 1, 1 },
            new[] { 2, 1, 1 }, new[] { 2, 1, 1 }, new[] { 2, 2, 1 }, new[] { 2, 2, 1 }, new[] { 2, 2, 2 } };
        for (int day = 0; day < days.Length; day++)
        {
            s.NextDay();
            Assert.Equal(days[day], s["week_day_text"]);
            // The rounds are read in Session.Leagues order: ekstraklasa, premierleuge, laliga.
            Assert.Equal(rounds[day], Session.Leagues.Select(l => (int)s.Number(l + "_table_round[0]")));
        }
        // The doubled backslash matches a literal backslash-n in the shown text, not a line break.
        Assert.Equal("LALIGA \\nRUSZYŁA", s["What_began"]);
        Assert.Equal("hidden", s["laliga_beat_locked"]);
    }
}
