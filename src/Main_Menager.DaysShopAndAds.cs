/*
 * Runs the in-game calendar, the player's actions and the food shop for Main_Menager, all working
 * on shared fields such as money, happy, hungry, healt, timer and week_day. Advancing time through
 * change_hour, Sleep or demo wraps timer past 23 into a new week_day and calls check_week(true),
 * which starts or pays out league rounds and applies the daily hunger and health drain. Every
 * purchase goes through check_if_enought_money, which deducts the price and sets the shared
 * can_buy flag that the caller reads on the very next line. Each stat change writes a signed
 * amount into the matching label and starts show_how_much_add with 1 for food, 2 for health or 3
 * for happiness. Interstitial ads are shown on chosen days and on sleep, but only once they have
 * loaded.
 */
using System;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Main_Menager : MonoBehaviour
{
    /// <summary>
    /// Applies the effects of a new day when new_day is true: day label, rooster, league start or
    /// payout, ad, and the hunger and health drain. When new_day is false it only refreshes the day
    /// label, which resume_courtines relies on so the same day is not paid twice.
    /// </summary>
    void check_week(bool new_day)
    {
        //Check which day it is
        switch (week_day)
        {
            // week_day runs from 1, labelled Monday, to 7, labelled Sunday; any other value leaves
            // the label untouched but still gets the drain below when new_day is true.
            case 1:
                week_day_text.text = "Poniedziałek";
                if(new_day)
                {
                    audioS.PlayOneShot(rooster);
                    // Monday starts an Ekstraklasa round, and Tuesday credits whatever
                    // ekstraklasa_earned and ekstraklasa_happy hold at that point.
                    next_round_ekstraklasa();
                    What_began.text = "EKSTRAKLASA \nRUSZYŁA";
                    StartCoroutine(show_what_began());
                }
                break;

            case 2:
                week_day_text.text = "Wtorek";
                if(new_day)
                {
                    // Pays the accumulated Ekstraklasa winnings into both money and the
                    // all_players_money total, adds the happiness result, and zeroes the
                    // accumulators afterwards so the same amounts are not paid again the next
                    // week.
                    ekstraklasa_done = 0;
                    audioS.PlayOneShot(rooster);
                    money += ekstraklasa_earned;
                    all_players_money += ekstraklasa_earned;
                    happy += ekstraklasa_happy;
                    Happy_p_or_m_text.text = ekstraklasa_happy.ToString();
                    // The label text is written either way, but the happiness popup is only
                    // started for a nonzero change.
                    if(ekstraklasa_happy != 0)
                    {
                    StartCoroutine(show_how_much_add(3));
                    }
                    // Tuesday and Sunday both use the third interstitial.
                    showInterstitialAd3();
                    ekstraklasa_earned = 0;
                    ekstraklasa_happy = 0;
                }
                break;

            case 3:
                week_day_text.text = "Środa";
                if(new_day)
                {
                    audioS.PlayOneShot(rooster);
                    // The round is skipped only while premierleuge_wait is exactly 7, in which
                    // case the counter is zeroed instead; the banner is shown in both cases.
                    if(premierleuge_wait != 7)
                    {
                    next_round_premierleauge();
                    }
                    else
                    {
                        premierleuge_wait = 0;
                    }
                    What_began.text = "PREMIER LEAUGE \nRUSZYŁA";
                    StartCoroutine(show_what_began());
                }
                break;

            case 4:
                week_day_text.text = "Czwartek";
                if(new_day)
                {
                    // Thursday sets premierleuge_wait to 123, which is not 7, so the following
                    // Wednesday starts a round unless the counter is set to 7 in between.
                    premierleuge_wait = 123;
                    premierleuge_done = 0;
                    audioS.PlayOneShot(rooster);
                    money += premierleuge_earned;
                    all_players_money += premierleuge_earned;
                    happy += premierleuge_happy;
                    Happy_p_or_m_text.text = premierleuge_happy.ToString();
                    if(premierleuge_happy != 0)
                    {
                    StartCoroutine(show_how_much_add(3));
                    }
                    // Thursday uses the first interstitial, the same one Sleep offers.
                    showInterstitialAd1();
                    premierleuge_earned = 0;
                    premierleuge_happy = 0;
                }
                break;

            case 5:
                week_day_text.text = "Piątek";
                if(new_day)
                {
                    audioS.PlayOneShot(rooster);
                    // Same rule as Wednesday: laliga_wait equal to 7 skips the round and zeroes
                    // the counter.
                    if(laliga_wait != 7)
                    {
                    next_round_laliga();
                    }
                    else
                    {
                        laliga_wait = 0;
                    }
                    What_began.text = "LALIGA \nRUSZYŁA";
                    StartCoroutine(show_what_began());
                }
                break;

            case 6:
                week_day_text.text = "Sobota";
                if(new_day)
                {
                    // Saturday mirrors Thursday for LaLiga: the wait counter is set to 123,
                    // earnings and happiness are credited, the second interstitial is offered and
                    // the accumulators are cleared.
                    laliga_wait = 123;
                    laliga_done = 0;
                    audioS.PlayOneShot(rooster);
                    money += laliga_earned;
                    all_players_money += laliga_earned;
                    happy += laliga_happy;
                    Happy_p_or_m_text.text = laliga_happy.ToString();
                    if(laliga_happy != 0)
                    {
                    StartCoroutine(show_how_much_add(3));
                    }
                    showInterstitialAd2();
                    laliga_earned = 0;
                    laliga_happy = 0;
                }
                break;

            case 7:
                week_day_text.text = "Niedziela";
                if(new_day)
                {
                    // Sunday has no league event, only the rooster and an ad.
                    audioS.PlayOneShot(rooster);
                    showInterstitialAd3();
                }
                break;
        }

        // The hunger drain is skipped once after sleeping, so only the first day rolled by Sleep
        // or demo is spared.
        if(new_day)
        {
        //Calculate how hungry can be and change text
         if(!slept)
         {
        // The int overload of Range excludes its upper bound, so 10 to 49 points are taken and the
        // label shows something like -37.
        int _hunger = UnityEngine.Random.Range(10, 50);
        hungry -= _hunger;
        Food_p_or_m_text.text = "-" + _hunger.ToString();
        StartCoroutine(show_how_much_add(1));
        }
        else
        {
            // Consumes the sleep flag so that the hunger drain applies again on the following day.
            slept = false;
        }

        //Calculate how healthy can be and change text
        int _health = UnityEngine.Random.Range(10, 50);
        // Health drains on every new day, even right after sleep, with the same 10 to 49 range.
        healt -= _health;
        Healt_p_or_m_text.text = "-" + _health.ToString();
        StartCoroutine(show_how_much_add(2));
        }
    }

    /// <summary>
    /// Jumps straight to the end of the current day: timer + (24 - timer) is 24, so the check below
    /// always rolls to the next week_day, and slept is set so that roll skips the hunger drain.
    /// Unlike Sleep it gives no stat bonus, sound or ad.
    /// </summary>
    public void demo()
    {
        timer += 24 - timer;
        slept = true;
        // Coroutines are stopped before the roll, so the popups and banner that check_week(true)
        // starts are not cancelled by StopAllCoroutines.
        stop_courtines();

        if (timer > 23)
        {
            timer = 0;
            week_day++;
            // Wraps the week, so Sunday 7 + 1 = 8 becomes Monday 1.
            if (week_day > 7)
            {
                week_day = 1;
            }
            check_week(true);
        }
        //Send info
        Timer.text = ((int)timer).ToString() + ":00";
        // Restarts the car and clock coroutines stopped above, with timer now at 0.
        resume_courtines();
    }

    /// <summary>
    /// Ends the day like demo, then adds the sleep effects after the new day's drain: hunger only
    /// loses the fixed 20, and health gets +50 on top of the 10 to 49 drain, a net gain of 1 to 40.
    /// </summary>
    public void Sleep()
    {
        //play audio
        audioS.PlayOneShot(yawning);
        //Timer become higher
        timer += 24 - timer;
        slept = true;
        showInterstitialAd1();
        // Stopped before check_week(true) for the same reason as in demo.
        stop_courtines();
        //If timer is 24 hours, money are given...

        if (timer > 23)
        {
            timer = 0;
            week_day++;
            if (week_day > 7)
            {
                week_day = 1;
            }
            check_week(true);

        }

        //Send info
        Timer.text = ((int)timer).ToString() + ":00";
        // The stat popups start after stop_courtines has already run, so they are not cut short.
        resume_courtines();
        happy += 20;
        Happy_p_or_m_text.text = "+20";
        StartCoroutine(show_how_much_add(3));
        hungry -= 20;
        Food_p_or_m_text.text = "-20";
        StartCoroutine(show_how_much_add(1));
        healt += 50;
        Healt_p_or_m_text.text = "+50";
        StartCoroutine(show_how_much_add(2));
    }

    /// <summary>
    /// StopAllCoroutines halts every coroutine started on this component, including popups and the
    /// car and clock loops, and info_what_began is then hidden directly.
    /// </summary>
    public void stop_courtines()
    {
        StopAllCoroutines();
        info_what_began.SetActive(false);
    }
    /// <summary>
    /// Each StartCoroutine call starts a new instance, so this should follow stop_courtines; two
    /// calls without a stop in between would run two copies of each loop.
    /// </summary>
    public void resume_courtines()
    {
        //Start again corountines
        StartCoroutine(car1_ienumerator());
        StartCoroutine(car2_ienumerator());
        StartCoroutine(set_time());
        check_week(false);
    }

    /// <summary>
    /// Only activates the Save_and_exit object; nothing is saved in this method.
    /// </summary>
    public void exit_and_save()
    {
        Save_and_exit.SetActive(true);
    }

    /// <summary>
    /// Loads build index 0, as back_to_menu below also does.
    /// </summary>
    public void Back_to_menu()
    {
        SceneManager.LoadScene(0);
    }
    /// <summary>
    /// Moves both cars 5 units along their local negative x axis per call and refreshes the food
    /// slots at the same time.
    /// </summary>
    void cars_move()
    {
        //Move outside cars
        car_in_right.transform.Translate(-5, 0, 0);
        car_in_left.transform.Translate(-5, 0, 0);
        current_amount_of_food();
    }

    /// <summary>
    /// Rolls to a new day once timer passes 23; timer is reset to 0, so hours past 24 are dropped,
    /// e.g. 20 + 8 = 28 becomes 0:00 of the next day.
    /// </summary>
    void change_hour()
    {
        //If timer is 24 hours, money are given...
        if (timer > 23)
        {
            timer = 0;
            week_day++;
            if (week_day > 7)
            {
                week_day = 1;
            }
            check_week(true);
        }
        //Send info
        Timer.text = ((int)timer).ToString() + ":00";
    }

    /// <summary>
    /// One 8-hour shift: pays salary times 8 into money and the all_players_money total (salary 10
    /// gives 80), advances the clock and may roll the day, then costs 50 happiness, hunger and
    /// health.
    /// </summary>
    public void earn_money()
    {
        money += salary * 8;
        all_players_money += salary * 8;
        timer += 8;
        change_hour();
        happy -= 50;
        Happy_p_or_m_text.text = "-50";
        StartCoroutine(show_how_much_add(3));
        hungry -= 50;
        Food_p_or_m_text.text = "-50";
        StartCoroutine(show_how_much_add(1));
        healt -= 50;
        Healt_p_or_m_text.text = "-50";
        StartCoroutine(show_how_much_add(2));
        // Job progress per shift falls as work_level rises; at work_level 1 it adds 25, so four
        // shifts reach 100.
        job_level_slider.value += 100 / work_level / 4;

        // Reaching 100 raises work_level, adds 2 to salary and restarts the bar at 0, so progress
        // above 100 is not carried over.
        if (job_level_slider.value >= 100)
        {
            work_level++;
            salary += 2;
            job_level_slider.value = 0;
        }
    }

    /// <summary>
    /// choose 1 to 4 buys 15, 35, 60 or 100 health for 25, 50, 75 or 100 money; any other value
    /// does nothing and charges nothing.
    /// </summary>
    public void healt_me(int choose)
    {
        switch (choose)
        {
            case 1:
                // check_if_enought_money must run first, because it deducts the price and sets
                // can_buy, which the next line reads.
                check_if_enought_money(25);

                if (can_buy)
                {
                    healt += 15;
                    Healt_p_or_m_text.text = "15";
                    StartCoroutine(show_how_much_add(2));
                }
                break;

            case 2:
                check_if_enought_money(50);

                if (can_buy)
                {
                    healt += 35;
                    Healt_p_or_m_text.text = "35";
                    StartCoroutine(show_how_much_add(2));
                }
                break;

            case 3:
                check_if_enought_money(75);

                if (can_buy)
                {
                    healt += 60;
                    Healt_p_or_m_text.text = "60";
                    StartCoroutine(show_how_much_add(2));
                }
                break;

            case 4:
                check_if_enought_money(100);

                if (can_buy)
                {
                    healt += 100;
                    Healt_p_or_m_text.text = "100";
                    StartCoroutine(show_how_much_add(2));
                }
                break;
        }
    }

    /// <summary>
    /// choose 1 adds 20 job progress for 25, 2 adds 20 happiness for 25, 3 adds 100 happiness for
    /// 100, and 4 adds 100 job progress for 100, which from a bar at 0 or more always triggers a
    /// level-up.
    /// </summary>
    public void buy_book(int choose)
    {
        switch (choose)
        {
            case 1:
                check_if_enought_money(25);
                if (can_buy)
                {
                    job_level_slider.value += 20;
                    // Same level-up rule as earn_money: 100 or more raises work_level and salary
                    // and resets the bar.
                    if (job_level_slider.value >= 100)
                    {
                        work_level++;
                        salary += 2;
                        job_level_slider.value = 0;
                    }
                }
                break;

            case 2:
                check_if_enought_money(25);
                if (can_buy)
                {
                    happy += 20;
                    Happy_p_or_m_text.text = "+20";
                    StartCoroutine(show_how_much_add(3));
                }
                break;

            case 3:
                check_if_enought_money(100);
                if (can_buy)
                {
                    happy += 100;
                    Happy_p_or_m_text.text = "+100";
                    StartCoroutine(show_how_much_add(3));
                }
                break;

            case 4:
                check_if_enought_money(100);
                if (can_buy)
                {
                    job_level_slider.value += 100;
                    if (job_level_slider.value >= 100)
                    {
                        work_level++;
                        salary += 2;
                        job_level_slider.value = 0;
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Costs 80 and shows a random meme; Range(0, 10) yields 0 to 9, so memes must hold at least
    /// ten sprites. Gives +100 happiness but costs 30 hunger and 40 health.
    /// </summary>
    public void watch_mem()
    {
        check_if_enought_money(80);
        if(can_buy)
        {
        int _choose = UnityEngine.Random.Range(0, 10);
        Mem.SetActive(true);
        mem.sprite = memes[_choose];
        Happy_p_or_m_text.text = "+100";
        happy += 100;
        StartCoroutine(show_how_much_add(3));
        hungry -= 30;
        Food_p_or_m_text.text = "-30";
        StartCoroutine(show_how_much_add(1));
        healt -= 40;
        Healt_p_or_m_text.text = "-40";
        StartCoroutine(show_how_much_add(2));
        }
    }


    /// <summary>
    /// choose n marks challenge index n - 1 as done, e.g. choose 3 costs 800 and sets
    /// challenge_done[2]; prices rise from 100 for the first to 1000000 for the fourteenth. A
    /// completed challenge turns green and its buy button is hidden.
    /// </summary>
    public void do_challenge(int choose)
    {
        switch (choose)
        {
            case 1:
                check_if_enought_money(100);
                if (can_buy)
                {
                    challenges[0].color = Color.green;
                    buy_challenge[0].SetActive(false);
                    challenge_done[0] = 1;
                    check_if_all_challenges_done();
                }
                break;

            case 2:
                check_if_enought_money(400);
                if (can_buy)
                {
                    challenges[1].color = Color.green;
                    buy_challenge[1].SetActive(false);
                    challenge_done[1] = 1;
                    check_if_all_challenges_done();
                }
                break;

            case 3:
                check_if_enought_money(800);
                if (can_buy)
                {
                    challenges[2].color = Color.green;
                    buy_challenge[2].SetActive(false);
                    challenge_done[2] = 1;
                    check_if_all_challenges_done();
                }
                break;

            case 4:
                check_if_enought_money(3000);
                if (can_buy)
                {
                    challenges[3].color = Color.green;
                    buy_challenge[3].SetActive(false);
                    challenge_done[3] = 1;
                    check_if_all_challenges_done();
                }
                break;

            case 5:
                check_if_enought_money(10000);
                if (can_buy)
                {
                    challenges[4].color = Color.green;
                    buy_challenge[4].SetActive(false);
                    challenge_done[4] = 1;
                    check_if_all_challenges_done();
                }
                break;

            case 6:
                check_if_enought_money(12000);
                if (can_buy)
                {
                    challenges[5].color = Color.green;
                    buy_challenge[5].SetActive(false);
                    challenge_done[5] = 1;
                    check_if_all_challenges_done();
                }
                break;

            case 7:
                check_if_enought_money(15000);
                if (can_buy)
                {
                    challenges[6].color = Color.green;
                    buy_challenge[6].SetActive(false);
                    challenge_done[6] = 1;
                    check_if_all_challenges_done();
                }
                break;

            case 8:
                check_if_enought_money(40000);
                if (can_buy)
                {
                    challenges[7].color = Color.green;
                    buy_challenge[7].SetActive(false);
                    challenge_done[7] = 1;
                    check_if_all_challenges_done();
                }
                break;

            case 9:
                check_if_enought_money(50000);
                if (can_buy)
                {
                    challenges[8].color = Color.green;
                    buy_challenge[8].SetActive(false);
                    challenge_done[8] = 1;
                    check_if_all_challenges_done();
                }
                break;

            case 10:
                check_if_enought_money(70000);
                if (can_buy)
                {
                    challenges[9].color = Color.green;
                    buy_challenge[9].SetActive(false);
                    challenge_done[9] = 1;
                    check_if_all_challenges_done();
                }
                break;

            case 11:
                check_if_enought_money(90000);
                if (can_buy)
                {
                    challenges[10].color = Color.green;
                    buy_challenge[10].SetActive(false);
                    challenge_done[10] = 1;
                    check_if_all_challenges_done();
                }
                break;

            case 12:
                check_if_enought_money(120000);
                if (can_buy)
                {
                    challenges[11].color = Color.green;
                    buy_challenge[11].SetActive(false);
                    challenge_done[11] = 1;
                    check_if_all_challenges_done();
                }
                break;

            case 13:
                check_if_enought_money(250000);
                if (can_buy)
                {
                    challenges[12].color = Color.green;
                    buy_challenge[12].SetActive(false);
                    challenge_done[12] = 1;
                    check_if_all_challenges_done();
                }
                break;

            case 14:
                check_if_enought_money(1000000);
                if (can_buy)
                {
                    challenges[13].color = Color.green;
                    buy_challenge[13].SetActive(false);
                    challenge_done[13] = 1;
                    check_if_all_challenges_done();
                }
                break;
        }
    }
    void check_if_all_challenges_done()
    {
        bool one_not_done = false;
        for(int i = 0; i < 14; i++)
        {
            if(challenge_done[i] == 0)
            {
                one_not_done = true;
                break;
            }
        }
    }

    /// <summary>
    /// Re-applies the completed look to each of the 14 entries whose flag is 1; entries at 0 are
    /// left untouched, so a challenge is never un-marked.
    /// </summary>
    public void check_if_challenge_done()
    {
        for(int i = 0; i < 14; i++)
        {
            if(challenge_done[i] == 1)
            {
                challenges[i].color = Color.green;
                buy_challenge[i].SetActive(false);
                challenge_done[i] = 1;
            }
        }
    }

    /// <summary>
    /// Succeeds when money equals the price exactly, e.g. 25 - 25 = 0. On success the price is
    /// deducted at once; on failure money is unchanged. Both paths replace audioS.clip and call
    /// Play, which cuts off any clip already playing on it.
    /// </summary>
    void check_if_enought_money(int price_in)
    {
        if (money - price_in >= 0)
        {
            can_buy = true;
            money -= price_in;
            audioS.clip = buy_something;
            audioS.Play();
        }
        else
        {
            can_buy = false;
            audioS.clip = no_money;
            audioS.Play();
        }
    }
    public void back_to_menu()
    {
        SceneManager.LoadScene(0);
    }

    /// <summary>
    /// Load runs before the flag and labels are cleared, so the restored state is in place when the
    /// death screen is hidden, and no stale popup amounts remain.
    /// </summary>
    public void load_after_dead()
    {
        Load();
        deaded = false;
        Healt_p_or_m_text.text = string.Empty;
        Food_p_or_m_text.text = string.Empty;
        Happy_p_or_m_text.text = string.Empty;
        dead.SetActive(false);
    }

    /// <summary>
    /// Syncs the 13 food slots with their counts: a slot with at least one item shows its number
    /// and icon, while an empty one blanks its label and hides the icon.
    /// </summary>
    void current_amount_of_food()
    {
        for (int i = 0; i < 13; i++)
        {
            if (amount_of_food_int[i] > 0)
            {
                amount_of_food[i].text = amount_of_food_int[i].ToString();
                food[i].gameObject.SetActive(true);
            }
            else
            {
                amount_of_food[i].text = string.Empty;
                food[i].gameObject.SetActive(false);
            }
        }
    }

    public void eat_food(int index)
    {
        // An empty slot gives nothing, even before the next current_amount_of_food call hides it.
        // Otherwise the count is decremented before the effect.
        if (amount_of_food_int[index] < 1)
            return;
        amount_of_food_int[index]--;
        // Slot indexes match the shop methods below, e.g. 0 is cake (+10), 2 hot dog (+25) and 12
        // steak (+40).
        switch (index)
        {
            case 0:
                hungry += 10;
                Food_p_or_m_text.text = "+10";
                StartCoroutine(show_how_much_add(1));
                break;

            case 1:
                hungry += 5;
                Food_p_or_m_text.text = "+5";
                StartCoroutine(show_how_much_add(1));
                break;

            case 2:
                hungry += 25;
                Food_p_or_m_text.text = "+25";
                StartCoroutine(show_how_much_add(1));
                break;

            case 3:
                hungry += 10;
                Food_p_or_m_text.text = "+10";
                StartCoroutine(show_how_much_add(1));
                break;

            case 4:
                hungry += 30;
                Food_p_or_m_text.text = "+30";
                StartCoroutine(show_how_much_add(1));
                break;

            case 5:
                hungry += 10;
                Food_p_or_m_text.text = "+10";
                StartCoroutine(show_how_much_add(1));
                break;

            case 6:
                hungry += 15;
                Food_p_or_m_text.text = "+15";
                StartCoroutine(show_how_much_add(1));
                break;

            case 7:
                hungry += 30;
                Food_p_or_m_text.text = "+30";
                StartCoroutine(show_how_much_add(1));
                break;

            case 8:
                hungry += 20;
                Food_p_or_m_text.text = "+20";
                StartCoroutine(show_how_much_add(1));
                break;

            case 9:
                hungry += 10;
                Food_p_or_m_text.text = "+10";
                StartCoroutine(show_how_much_add(1));
                break;

            case 10:
                hungry += 10;
                Food_p_or_m_text.text = "+10";
                StartCoroutine(show_how_much_add(1));
                break;

            case 11:
                hungry += 25;
                Food_p_or_m_text.text = "+25";
                StartCoroutine(show_how_much_add(1));
                break;

            case 12:
                hungry += 40;
                Food_p_or_m_text.text = "+40";
                StartCoroutine(show_how_much_add(1));
                break;
        }
    }

    /// <summary>
    /// Each buy_ method sets price, charges it through check_if_enought_money and, if can_buy,
    /// shows the slot icon and adds one to its count; the number label is refreshed later by
    /// current_amount_of_food. Cake uses slot 0 at a price of 5.
    /// </summary>
    public void buy_cake()
    {
        price = 5;
        check_if_enought_money(price);
        if (can_buy)
        {
            shop_assistant_text.text = "Zakupiono ciasto";
            food[0].gameObject.SetActive(true);
            amount_of_food_int[0]++;
        }
        else
        {
            // Failure leaves the count unchanged and only replaces the assistant's message.
            shop_assistant_text.text = "Brak ci siana ! Zadzwoń do bociana!";
        }
    }

    public void buy_cola_tin()
    {
        price = 3;
        check_if_enought_money(price);
        if (can_buy)
        {
            shop_assistant_text.text = "Zakupiono puszkę Coli";
            food[1].gameObject.SetActive(true);
            amount_of_food_int[1]++;
        }
        else
        {
            shop_assistant_text.text = "Brak ci siana ! Zadzwoń do bociana!";
        }
    }

    public void buy_hot_dog()
    {
        price = 6;
        check_if_enought_money(price);
        if (can_buy)
        {
            shop_assistant_text.text = "Zakupiono hot-doga";
            food[2].gameObject.SetActive(true);
            amount_of_food_int[2]++;
        }
        else
        {
            shop_assistant_text.text = "Brak ci siana ! Zadzwoń do bociana!";
        }
    }

    public void buy_sushi()
    {
        price = 10;
        check_if_enought_money(price);
        if (can_buy)
        {
            shop_assistant_text.text = "Zakupiono sushi";
            food[3].gameObject.SetActive(true);
            amount_of_food_int[3]++;
        }
        else
        {
            shop_assistant_text.text = "Brak ci siana ! Zadzwoń do bociana!";
        }
    }
    public void buy_cola()
    {
        price = 4;
        check_if_enought_money(price);
        if (can_buy)
        {
            shop_assistant_text.text = "Zakupiono Colę";
            food[4].gameObject.SetActive(true);
            amount_of_food_int[4]++;
        }
        else
        {
            shop_assistant_text.text = "Brak ci siana ! Zadzwoń do bociana!";
        }
    }
    public void buy_tomato()
    {
        price = 2;
        check_if_enought_money(price);
        if (can_buy)
        {
            shop_assistant_text.text = "Zakupiono pomidora";
            food[5].gameObject.SetActive(true);
            amount_of_food_int[5]++;
        }
        else
        {
            shop_assistant_text.text = "Brak ci siana ! Zadzwoń do bociana!";
        }
    }
    public void buy_baguette()
    {
        price = 3;
        check_if_enought_money(price);
        if (can_buy)
        {
            shop_assistant_text.text = "Zakupiono bagietkę";
            food[6].gameObject.SetActive(true);
            amount_of_food_int[6]++;
        }
        else
        {
            shop_assistant_text.text = "Brak ci siana ! Zadzwoń do bociana!";
        }
    }
    public void buy_sandwich()
    {
        price = 5;
        check_if_enought_money(price);
        if (can_buy)
        {
            shop_assistant_text.text = "Zakupiono kanapkę";
            food[7].gameObject.SetActive(true);
            amount_of_food_int[7]++;
        }
        else
        {
            shop_assistant_text.text = "Brak ci siana ! Zadzwoń do bociana!";
        }
    }
    public void buy_popcorn()
    {
        price = 8;
        check_if_enought_money(price);
        if (can_buy)
        {
            shop_assistant_text.text = "Zakupiono popcorn";
            food[8].gameObject.SetActive(true);
            amount_of_food_int[8]++;
        }
        else
        {
            shop_assistant_text.text = "Brak ci siana ! Zadzwoń do bociana!";
        }
    }
    public void buy_mafin()
    {
        price = 4;
        check_if_enought_money(price);
        if (can_buy)
        {
            shop_assistant_text.text = "Zakupiono mafinkę";
            food[9].gameObject.SetActive(true);
            amount_of_food_int[9]++;
        }
        else
        {
            shop_assistant_text.text = "Brak ci siana ! Zadzwoń do bociana!";
        }
    }
    public void buy_mini_mafin()
    {
        price = 4;
        check_if_enought_money(price);
        if (can_buy)
        {
            shop_assistant_text.text = "Zakupiono babeczkę";
            food[10].gameObject.SetActive(true);
            amount_of_food_int[10]++;
        }
        else
        {
            shop_assistant_text.text = "Brak ci siana ! Zadzwoń do bociana!";
        }
    }
    public void buy_fish()
    {
        price = 6;
        check_if_enought_money(price);
        if (can_buy)
        {
            shop_assistant_text.text = "Zakupiono rybę";
            food[11].gameObject.SetActive(true);
            amount_of_food_int[11]++;
        }
        else
        {
            shop_assistant_text.text = "Brak ci siana ! Zadzwoń do bociana!";
        }
    }
    /// <summary>
    /// Steak is the last slot, 12, which is the highest index the 13-slot loop in
    /// current_amount_of_food covers.
    /// </summary>
    public void buy_steak()
    {
        price = 10;
        check_if_enought_money(price);
        if (can_buy)
        {
            shop_assistant_text.text = "Zakupiono steka";
            food[12].gameObject.SetActive(true);
            amount_of_food_int[12]++;
        }
        else
        {
            shop_assistant_text.text = "Brak ci siana ! Zadzwoń do bociana!";
        }
    }


    //Google Add
    public void showInterstitialAd1()
    {
        // Show is only called once the ad reports loaded, so calls made before loading finishes do
        // nothing; interstitial1 itself must already have been assigned by
        // RequestInterstitialAds1.
        if(interstitial1.IsLoaded())
        {
            interstitial1.Show();
        }
    }
    public void showInterstitialAd2()
    {
        if(interstitial2.IsLoaded())
        {
            interstitial2.Show();
        }
    }
    public void showInterstitialAd3()
    {
        if(interstitial3.IsLoaded())
        {
            interstitial3.Show();
        }
    }
    /// <summary>
    /// Creates a new interstitial for its ad unit id, registers the close handler and starts
    /// loading with a request built with no extra options; each call replaces interstitial1 with a
    /// fresh instance.
    /// </summary>
    void RequestInterstitialAds1()
    {
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID_1";

        interstitial1 = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial1.OnAdClosed += Interstitial_OnAdClosed1;
        interstitial1.LoadAd(request);
    }

     void Interstitial_OnAdClosed1(object sender, System.EventArgs e)
     {
       
     }
    /// <summary>
    /// Same steps as RequestInterstitialAds1, for interstitial2, which is shown on Saturdays.
    /// </summary>
    void RequestInterstitialAds2()
    {
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID_2";

        interstitial2 = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial2.OnAdClosed += Interstitial_OnAdClosed2;
        interstitial2.LoadAd(request);
    }

     void Interstitial_OnAdClosed2(object sender, System.EventArgs e)
     {
       
     }
    /// <summary>
    /// Same steps again, for interstitial3, which is shown on Tuesdays and Sundays.
    /// </summary>
    void RequestInterstitialAds3()
    {
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID_3";

        interstitial3 = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial3.OnAdClosed += Interstitial_OnAdClosed3;
        interstitial3.LoadAd(request);
    }

     void Interstitial_OnAdClosed3(object sender, System.EventArgs e)
     {
       
     }

    /// <summary>
    /// Holds only the ad unit id given to its constructor.
    /// </summary>
    private class InterstitialAd1
    {
        private string adUnitId;

        public InterstitialAd1(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }
    }

    private class InterstitialAd2
    {
        private string adUnitId;

        public InterstitialAd2(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }
    }

    private class InterstitialAd3
    {
        private string adUnitId;

        public InterstitialAd3(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }
    }
}
