/*
 * Plays the game through Session, which starts from the menu and types lines into the example
 * Player, then checks each game action by the labelled values it leaves on screen, such as
 * Money_in_corner or ekstraklasa_table_points[3]. Expected strings are compared exactly, including
 * the game's Polish text. Time-based checks rely on the player's 0.25-second frames, so "wait 4"
 * is 16 frames. Save and load go through the file at Application.persistentDataPath.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// One test for each job of the game, played through the example player.
public class JobTests
{
    [Fact]
    public void New_game_opens_with_full_stats_and_round_one_played_in_each_league()
    {
        Session s = new Session("start_new_game");
        Assert.Equal("100 zł", s["Money_in_corner"]);
        Assert.Equal("Najedzenie: 100", s["Hungry_in_corner"]);
        Assert.Equal("Życie: 100", s["Healt_in_corner"]);
        Assert.Equal("Szczęście: 100", s["Happy_in_corner"]);
        Assert.Equal("0:00", s["Timer"]);
        Assert.Equal("Stawka: 1 zł / godz.", s["rate_for_hour[0]"]);
        Assert.Equal("Poziom: 1", s["rate_for_hour[1]"]);
        foreach (string league in Session.Leagues)
        {
            Assert.Equal("1", s[league + "_table_round[0]"]);
            for (int i = 0; i < 16; i++)
            {
                Assert.True(s.Odds(league, i) > 1);
                Assert.Matches("^[0-5]$", s[league + "_results_scores[" + i + "]"]);
            }
            List<double> points = Enumerable.Range(0, 16).Select(i => s.Number(league + "_table_points[" + i + "]")).ToList();
            // Sorted descending, so the table rows are listed in points order.
            Assert.Equal(points.OrderByDescending(p => p), points);
            Assert.InRange(points.Sum(), 16, 24);
        }
        // On day one only Ekstraklasa accepts coupons; the other leagues wait for their own days.
        Assert.Equal("hidden", s["ekstraklasa_beat_locked"]);
        Assert.Equal("shown", s["premierleuge_beat_locked"]);
    }

    [Fact]
    public void Load_game_brings_back_what_was_saved()
    {
        // Picks of 100 and above are read as draws, as in the colour checks of the coupon test; a
        // stake of 0 keeps the money trace plain.
        Session s = new Session("start_new_game", "demo", "earn_money", "do_challenge 1", "buy_cake");
        foreach (string league in Session.Leagues)
            s.Type("choose_who_will_win_in_" + league + " 0", "choose_who_will_win_in_" + league + " 103",
                "type " + Session.Label(league, "to_pay_game_object") + " 0", "check_if_win_" + league + "_day");
        s.Type("Save");
        // A copy, since later prints keep changing shown.
        Dictionary<string, string> saved = new Dictionary<string, string>(s.player.shown);

        s.Type("back_to_menu", "load_game");
        string[] labels = { "Money_in_corner", "Hungry_in_corner", "Happy_in_corner", "Healt_in_corner", "Timer", "week_day_text", "food[", "amount_of_food[", "rate_for_hour[", "job_level_gameObject" };
        List<string> compared = saved.Keys.Where(k => labels.Any(k.StartsWith) || k.Contains("_text[")
            || Session.Leagues.Any(l => k.StartsWith(l + "_images[") || k.StartsWith(l + "_team_names") || k.StartsWith(l + "_table_") || k.StartsWith(l + "_results_") || k.StartsWith(l + "_beat_"))).ToList();
        // Over 400 compared labels make sure the check covers most of the screen, not a few
        // values.
        Assert.True(compared.Count > 400);
        // Each label is joined to its expected text so a mismatch names the field.
        Assert.All(compared, k => Assert.Equal(k + ": " + saved[k], k + ": " + s.player.shown[k]));
        Assert.Equal("Wtorek", s["week_day_text"]);
        // 100 + 8 for the shift − 100 for challenge 1 − 5 for the cake = 3 zł.
        Assert.Equal("3 zł", s["Money_in_corner"]);
        Assert.Equal("1", s["amount_of_food[0]"]);
        // One shift's job progress, as in Work_pays_eight_hours_and_costs_the_stats.
        Assert.Equal("25", s["job_level_gameObject"]);

        // The challenge turns green only after this check, not on load alone.
        s.Type("check_if_challenge_done");
        Assert.Equal("#00FF00FF", s.Colour("challenges[0]"));
        Assert.Equal("hidden", s["buy_challenge[0]"]);

        // A save that cannot be read leaves a new game, whose own save then replaces it.
        File.WriteAllText(Application.persistentDataPath + "/playerInfo.dat", "not a save");
        s.Type("back_to_menu", "load_game", "buy_cake", "Save", "back_to_menu", "load_game");
        // 100 − 5 for the cake = 95 zł, read back after the second load.
        Assert.Equal("95 zł", s["Money_in_corner"]);
    }

    [Fact]
    public void Exit_ends_the_program()
    {
        Session s = new Session("exit_game");
        // Only Application.quitting sets quit, so exit_game must end in Application.Quit.
        Assert.True(s.player.quit);
    }

    [Fact]
    public void An_hour_passes_every_four_seconds_and_midnight_brings_the_next_day()
    {
        Session s = new Session("start_new_game", "wait 4");
        // 4 seconds is one hour of game time, so "wait 4" moves 0:00 to 1:00.
        Assert.Equal("1:00", s["Timer"]);
        Assert.Equal("shown", s["Night"]);
        s.Type("wait 24");
        // 24 more seconds are 6 hours, giving 7:00 and daylight; 56 more are 14 hours, giving
        // 21:00.
        Assert.Equal("7:00", s["Timer"]);
        Assert.Equal("hidden", s["Night"]);
        s.Type("wait 56");
        Assert.Equal("21:00", s["Timer"]);
        Assert.Equal("shown", s["Night"]);

        // 12 seconds are 3 hours, so 21:00 reaches midnight and the next day begins.
        List<string> printed = s.Type("wait 12");
        Assert.Equal("Wtorek", s["week_day_text"]);
        Assert.Contains("sound: rooster", printed);
        // The change text is the negative of what hunger lost from 100.
        Assert.Equal(-(100 - s.Number("Hungry_in_corner")), s.Number("Food_p_or_m_text"));
        Assert.InRange(s.Number("Hungry_in_corner"), 51, 90);
        Assert.InRange(s.Number("Healt_in_corner"), 51, 90);
        s.Type("wait 4");
        Assert.Equal("1:00", s["Timer"]);
    }

    [Fact]
    public void The_corner_holds_stats_within_bounds_and_shows_each_coupon()
    {
        Session s = new Session("start_new_game", "buy_cake", "eat_food 0");
        // Eating the cake after buying it keeps hunger capped at 100.
        Assert.Equal("Najedzenia: 100", s["Hungry_in_corner"]);
        Assert.Equal("100", s["food_level_slider"]);
        s.Type("earn_money");
        Assert.Equal("Najedzenie: 50", s["Hungry_in_corner"]);
        Assert.Equal("50", s["food_level_slider"]);
        Assert.Equal("50", s["health_level_slider"]);
        Assert.Equal("50", s["happy_level_slider"]);

        foreach (string league in Session.Leagues)
        {
            double odds = s.Odds(league, 0);
            s.Type("choose_who_will_win_in_" + league + " 0", "type " + Session.Label(league, "to_pay_game_object") + " 20");
            Assert.Equal(odds, s.Number(Session.Label(league, "amount_course_text")));
            // The possible win is stake × odds rounded to 2 places, so 20 at odds 1.75 gives 35.
            Assert.Equal(Math.Round(20 * odds, 2), s.Number(Session.Label(league, "possible_win_text")), 6);
            s.Type("type " + Session.Label(league, "to_pay_game_object") + " 99999999");
            // A stake of 99999999 shows a win capped at 10000000.
            Assert.Equal("Możliwa wygrana: 10000000", s[Session.Label(league, "possible_win_text")]);
        }
    }

    [Fact]
    public void Death_stops_the_clock_and_the_last_save_brings_the_player_back()
    {
        // One shift drops hunger from 100 to 50, and the second drops it to 0, which kills.
        Session s = new Session("start_new_game", "Save", "earn_money");
        List<string> printed = s.Type("earn_money");
        Assert.Equal("shown", s["dead"]);
        Assert.Equal("Powód: niedożywienie", s["Why_dead"]);
        Assert.Equal("Najedzenia: 0", s["Hungry_in_corner"]);
        Assert.Contains("sound: now_you_are_dead", printed);
        s.Type("wait 8");
        // After two shifts it is 16:00; 8 more seconds would make 18:00 if the clock still ran.
        Assert.Equal("16:00", s["Timer"]);

        s.Type("load_after_dead");
        Assert.Equal("hidden", s["dead"]);
        // The save made at 0:00 before the shifts comes back with full money and hunger, and the
        // clock runs again.
        Assert.Equal("100 zł", s["Money_in_corner"]);
        Assert.Equal("Najedzenie: 100", s["Hungry_in_corner"]);
        Assert.Equal("0:00", s["Timer"]);
        s.Type("wait 4");
        Assert.Equal("1:00", s["Timer"]);
    }

    [Fact]
    public void Work_pays_eight_hours_and_costs_the_stats()
    {
        Session s = new Session("start_new_game", "earn_money");
        // 8 hours at 1 zł an hour: 100 + 8 = 108 zł.
        Assert.Equal("108 zł", s["Money_in_corner"]);
        Assert.Equal("8:00", s["Timer"]);
        Assert.Equal("Szczęście: 50", s["Happy_in_corner"]);
        Assert.Equal("Najedzenie: 50", s["Hungry_in_corner"]);
        Assert.Equal("Życie: 50", s["Healt_in_corner"]);
        Assert.Equal("-50", s["Happy_p_or_m_text"]);
        Assert.Equal("25", s["job_level_gameObject"]);
    }

    [Fact]
    public void Sleep_and_demo_skip_to_the_next_day_sparing_hunger()
    {
        Session s = new Session("start_new_game", "earn_money");
        List<string> printed = s.Type("Sleep");
        Assert.Contains("sound: yawning", printed);
        Assert.Equal("0:00", s["Timer"]);
        Assert.Equal("Wtorek", s["week_day_text"]);
        // Sleep after a shift: happiness 50 + 20 = 70, hunger 50 − 20 = 30.
        Assert.Equal("Szczęście: 70", s["Happy_in_corner"]);
        Assert.Equal("Najedzenie: 30", s["Hungry_in_corner"]);
        Assert.InRange(s.Number("Healt_in_corner"), 51, 90);

        double health = s.Number("Healt_in_corner");
        s.Type("demo");
        Assert.Equal("Środa", s["week_day_text"]);
        Assert.Equal("Najedzenie: 30", s["Hungry_in_corner"]);
        // demo leaves hunger at 30 but costs between 10 and 49 health.
        Assert.InRange(health - s.Number("Healt_in_corner"), 10, 49);
    }

    [Theory]
    [InlineData(1, 25, 15)]
    [InlineData(2, 50, 35)]
    [InlineData(3, 75, 60)]
    [InlineData(4, 100, 100)]
    public void The_doctor_sells_health(int visit, int price, int gain)
    {
        Session s = new Session("start_new_game", "earn_money", "healt_me " + visit);
        Assert.Equal(108 - price + " zł", s["Money_in_corner"]);
        // Health starts at 50 after the shift and is capped at 100, so visit 4 gives 100, not 150.
        Assert.Equal(Math.Min(100, 50 + gain), s.Number("Healt_in_corner"));
        Assert.Equal(gain.ToString(), s["Healt_p_or_m_text"]);
    }

    [Fact]
    public void Books_bring_job_progress_fun_and_a_level()
    {
        Session s = new Session("start_new_game", "earn_money", "buy_book 1");
        Assert.Equal("45", s["job_level_gameObject"]);
        // The first book costs 108 − 83 = 25 zł and raises job progress from 25 to 45.
        Assert.Equal("83 zł", s["Money_in_corner"]);
        s.Type("buy_book 2");
        Assert.Equal("Szczęście: 70", s["Happy_in_corner"]);

        s = new Session("start_new_game", "earn_money", "buy_book 3");
        Assert.Equal("Szczęście: 100", s["Happy_in_corner"]);
        Assert.Equal("+100", s["Happy_p_or_m_text"]);

        s = new Session("start_new_game", "buy_book 4");
        // The fourth book costs all 100 zł, raises the level to 2 and the rate to 3 zł an hour.
        Assert.Equal("0 zł", s["Money_in_corner"]);
        Assert.Equal("Poziom: 2", s["rate_for_hour[1]"]);
        Assert.Equal("Stawka: 3 zł / godz.", s["rate_for_hour[0]"]);
    }

    [Fact]
    public void A_meme_cheers_up_and_costs_food_and_health()
    {
        Session s = new Session("start_new_game", "earn_money", "watch_mem");
        // The meme costs 108 − 28 = 80 zł; hunger falls 50 → 20 and health 50 → 10.
        Assert.Equal("28 zł", s["Money_in_corner"]);
        Assert.Equal("shown", s["Mem"]);
        // Fill names each meme sprite memes[i], and Show prints the sprite name before its colour.
        Assert.StartsWith("memes[", s["mem"]);
        Assert.Equal("Szczęście: 100", s["Happy_in_corner"]);
        Assert.Equal("Najedzenie: 20", s["Hungry_in_corner"]);
        Assert.Equal("Życie: 10", s["Healt_in_corner"]);
    }

    [Fact]
    public void A_bought_challenge_turns_green_and_its_button_hides()
    {
        Session s = new Session("start_new_game", "do_challenge 1");
        Assert.Equal("0 zł", s["Money_in_corner"]);
        Assert.Equal("#00FF00FF", s.Colour("challenges[0]"));
        Assert.Equal("hidden", s["buy_challenge[0]"]);
        // Only the bought challenge's button hides; the next one stays.
        Assert.Equal("shown", s["buy_challenge[1]"]);
    }

    [Fact]
    public void The_shop_sells_each_food_into_its_slot()
    {
        string[] foods = { "cake", "cola_tin", "hot_dog", "sushi", "cola", "tomato", "baguette", "sandwich", "popcorn", "mafin", "mini_mafin", "fish", "steak" };
        // The prices add up to 70, so 100 zł covers all 13 and leaves 30 zł.
        int[] prices = { 5, 3, 6, 10, 4, 2, 3, 5, 8, 4, 4, 6, 10 };
        Session s = new Session("start_new_game");
        int money = 100;
        for (int i = 0; i < 13; i++)
        {
            s.Type("buy_" + foods[i]);
            money -= prices[i];
            Assert.Equal(money + " zł", s["Money_in_corner"]);
            Assert.StartsWith("Zakupiono ", s["shop_assistant_text"]);
            Assert.Equal("1", s["amount_of_food[" + i + "]"]);
            Assert.Equal("shown", s["food[" + i + "]"]);
        }
    }

    [Fact]
    public void Eating_feeds_and_an_empty_slot_hides()
    {
        // Two tomatoes cost 4 zł; each eaten one adds 10 hunger from 50.
        Session s = new Session("start_new_game", "earn_money", "buy_tomato", "buy_tomato", "eat_food 5");
        Assert.Equal("Najedzenie: 60", s["Hungry_in_corner"]);
        Assert.Equal("+10", s["Food_p_or_m_text"]);
        Assert.Equal("1", s["amount_of_food[5]"]);
        s.Type("eat_food 5");
        Assert.Equal("Najedzenie: 70", s["Hungry_in_corner"]);
        // The second eat leaves slot 5 empty, so its food object hides.
        Assert.Equal("hidden", s["food[5]"]);
    }

    // Each league on its own match day; the coupon is paid on the next day, and only then.
    [Theory]
    [InlineData("ekstraklasa", 0)]
    [InlineData("premierleuge", 2)]
    [InlineData("laliga", 4)]
    public void A_coupon_with_every_pick_right_wins_and_is_paid_once(string league, int days)
    {
        Session s = new Session("start_new_game");
        for (int i = 0; i < days; i++)
            s.NextDay();
        Assert.Equal("hidden", s[league + "_beat_locked"]);
        int home = s.RightPick(league, 0), away = s.RightPick(league, 1);
        double total = s.Odds(league, home) * s.Odds(league, away);
        double money = s.Number("Money_in_corner");
        s.Type("choose_who_will_win_in_" + league + " " + home, "choose_who_will_win_in_" + league + " " + away,
            "type " + Session.Label(league, "to_pay_game_object") + " 10");
        // The shown odds are rounded to 2 places, so the product of the two picks is matched
        // within 0.011.
        Assert.Equal(total, s.Number(Session.Label(league, "amount_course_text")), 0.011);
        double win = s.Number(Session.Label(league, "possible_win_text"));

        s.Type("check_if_win_" + league + "_day");
        // Checking the coupon takes the 10 zł stake at once; the win is not paid the same day.
        Assert.Equal(money - 10, s.Number("Money_in_corner"));
        Assert.Equal("Wygrana: " + win + " zł", s[league + "_win_or_lose_results"]);
        // A draw pick colours a draws button: 0 for the first match, 1 for the second; any other
        // pick colours beat button home % 2 for the first match or 2 + away % 2 for the second.
        Assert.Equal("#00FF00FF", s.Colour(home >= 100 ? league + "_beat_draws[0]" : league + "_beat_buttons[" + home % 2 + "]"));
        Assert.Equal("#00FF00FF", s.Colour(away >= 100 ? league + "_beat_draws[1]" : league + "_beat_buttons[" + (2 + away % 2) + "]"));

        // The win waits for its payday through a save and a load.
        s.Type("Save", "back_to_menu", "load_game", "demo");
        // The payment drops the fraction: a win of 27.5 adds 27.
        double paid = money - 10 + (int)win;
        Assert.Equal(paid, s.Number("Money_in_corner"));
        Assert.InRange(s.Number("Happy_p_or_m_text"), 50, 99);
        for (int i = 0; i < 7; i++)
            s.NextDay();
        // A second payment within the next seven days would leave money above paid − 70.
        Assert.Equal(paid - 70, s.Number("Money_in_corner"));
    }

    [Theory]
    [InlineData("ekstraklasa")]
    [InlineData("premierleuge")]
    [InlineData("laliga")]
    public void After_round_32_the_podium_shows_and_a_new_season_starts(string league)
    {
        Session s = new Session("start_new_game");
        // Round 1 was played when the game started, so this plays rounds 2 to 32.
        for (int round = 2; round <= 32; round++)
            s.Type(Session.NextRound(league));
        Assert.Equal("32", s[league + "_table_round[0]"]);
        string[] top = Enumerable.Range(0, 3).Select(i => s[league + "_team_names[" + i + "]"] + " " + s[league + "_table_points[" + i + "]"] + " punkty "
            + s[league + "_table_wins[" + i + "]"] + " zwycięstwa " + s[league + "_table_draws[" + i + "]"] + " remisy " + s[league + "_table_loses[" + i + "]"] + " porażki").ToArray();

        // The 33rd step shows the podium instead of a round, with the same top three as the final
        // table.
        s.Type(Session.NextRound(league));
        Assert.Equal("shown", s[league + "_podium"]);
        // Each podium team has 4 stats texts, so team i reads elements 4i to 4i + 3 of the 12.
        Assert.Equal(top, Enumerable.Range(0, 3).Select(i => s[league + "_podium_text[" + i + "]"] + " "
            + string.Join(" ", Enumerable.Range(4 * i, 4).Select(k => s[league + "_podium_stats_text[" + k + "]"]))));

        s.Type(Session.NextRound(league));
        Assert.Equal("hidden", s[league + "_podium"]);
        Assert.Equal("1", s[league + "_table_round[0]"]);
        // The new season's first round leaves the leader with 1 to 3 points.
        Assert.InRange(s.Number(league + "_table_points[0]"), 1, 3);
    }

    [Fact]
    public void Save_writes_the_file_and_shows_the_notice_for_two_seconds()
    {
        Session s = new Session("start_new_game", "exit_and_save");
        Assert.Equal("shown", s["Save_and_exit"]);
        s.Type("Save");
        Assert.True(File.Exists(Application.persistentDataPath + "/playerInfo.dat"));
        Assert.Equal("shown", s["Saved_GM"]);
        // 1.5 seconds (6 frames) keep the notice shown; 0.5 more (2 frames) reach 2 seconds and
        // hide it.
        s.Type("wait 1.5");
        Assert.Equal("shown", s["Saved_GM"]);
        s.Type("wait 0.5");
        Assert.Equal("hidden", s["Saved_GM"]);
    }

    [Fact]
    public void Both_menu_buttons_go_back_to_the_menu()
    {
        Session s = new Session("start_new_game");
        Assert.Contains("scene: 0", s.Type("Back_to_menu"));
        // The menu scene's component replaces the game's.
        Assert.IsType<Start_Game>(s.player.script);
        s.Type("start_new_game");
        Assert.Contains("scene: 0", s.Type("back_to_menu"));
    }

    [Fact]
    public void Interstitials_show_on_sleep_and_on_their_days()
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        // The ad code writes to the console, so output is captured here and restored in finally
        // even if the session throws.
        Console.SetOut(output);
        try
        {
            Session s = new Session("start_new_game");
            for (int i = 0; i < 6; i++)
                s.NextDay();
        }
        finally
        {
            Console.SetOut(console);
        }
        string[] shown = output.ToString().Split('\n');
        // Counts cover the starting day and 6 more, 7 days in all.
        Assert.Equal(7, shown.Count(l => l == "interstitial YOUR_INTERSTITIAL_AD_UNIT_ID_1 shown"));
        Assert.Equal(1, shown.Count(l => l == "interstitial YOUR_INTERSTITIAL_AD_UNIT_ID_2 shown"));
        Assert.Equal(2, shown.Count(l => l == "interstitial YOUR_INTERSTITIAL_AD_UNIT_ID_3 shown"));
    }

    [Fact]
    public void The_cars_drive_and_come_back()
    {
        Session s = new Session("start_new_game");
        float right = s.game.car_in_right.transform.position.x;
        s.Type("wait 14");
        // 14 seconds are 56 frames; the car is expected to move 5 units left in each.
        Assert.Equal(right - 5 * 56, s.game.car_in_right.transform.position.x);
        s.Type("wait 1");
        // One more second takes it past the screen's left side, to between −820 and −800.
        Assert.InRange(s.game.car_in_right.transform.position.x, -820, -800);
        s.Type("wait 15");
        // With Screen.width 1280, the left car is expected between 2060 and 2080.
        Assert.InRange(s.game.car_in_left.transform.position.x, Screen.width + 780, Screen.width + 800);
    }
}
