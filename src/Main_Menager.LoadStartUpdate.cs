/*
 * Restores a saved game, sets up the scene and refreshes the on-screen status each frame for the
 * Main_Menager behaviour. Start requests ads, starts the car and clock coroutines, reads or seeds
 * the all_earned PlayerPrefs total, builds the three club dictionaries, caches UI components and
 * calls next_round_* for each league, then calls Load when Start_Game.instance.can_load is set.
 * Load deserialises playerInfo.dat and, for EKSTRA, PREMIER and LALIGA in turn, rebuilds clubs,
 * fixture pairs, predictions, results and coloured prediction buttons. Update clamps the player
 * stats to 0–100, recomputes the possible-win texts, triggers death at most once and locks or
 * opens each league's panels by weekday.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

public partial class Main_Menager : MonoBehaviour {

    /// <summary>
    /// Does nothing when the save file is absent, so a missing file leaves the state built by Start
    /// untouched. It must run after Start has created the club dictionaries, cached the sliders and
    /// input fields and reset food amounts, because it overwrites those values in place.
    /// </summary>
    public void Load() {
        if (File.Exists(Application.persistentDataPath + "/playerInfo.dat")) {
            BinaryFormatter bf = new BinaryFormatter();
            PlayerData data;
            // The using block closes the file before any loaded value is applied, so later steps
            // can throw without leaving the file handle open.
            using (FileStream file = File.Open(Application.persistentDataPath + "/playerInfo.dat", FileMode.Open))
                data = (PlayerData)bf.Deserialize(file);

            // Both flags are cleared so a game saved after death comes back alive, and Update's
            // death check can fire again.
            started = false;
            deaded = false;

            healt = data.health;
            money = data.money;
            hungry = data.hungry;
            happy = data.happy;

            timer = data.timer;
            week_day = data.week_day;
            // The coroutines are stopped first and then resumed, so the loaded timer and week_day
            // drive the clock instead of the values Start began with.
            stop_courtines();
            resume_courtines();
            Timer.text = ((int)timer).ToString() + ":00";

            // Covers 13 food slots. Items with a positive saved amount are switched on; items with
            // zero are left as they are.
            for (int i = 0; i < 13; i++)
            {
                amount_of_food_int[i] = data.foods_amount[i];
                if (amount_of_food_int[i] > 0)
                {
                    food[i].gameObject.SetActive(true);
                }
            }

            // Copies all 14 challenge flags, so the saved array needs at least 14 entries.
            for (int i = 0; i < 14; i++)
            {
                challenge_done[i] = data.challenge_did[i];
            }

            work_level = data.job_level;
            salary = data.salary_level;
            job_level_slider.value = data.job_lvl_slider;

            laliga_wait = data.laliga_wait;
            premierleuge_wait = data.premierleuge_wait;
            // clear_ekstraklasa runs before the saved round and club data are copied in, so
            // anything it resets is then replaced by the saved values.
            clear_ekstraklasa();
            ekstraklasa_round = data.ekstraklasa_round;

            // Each saved club object replaces the one made by create_ekstraklasa_clubs, and its
            // image is then set again from the scene field, so the sprites shown always come from
            // the current scene. The keys must match those used in create_ekstraklasa_clubs.
            EKSTRA["Wisla_P"] = data.EKSTRA["Wisla_P"];
            EKSTRA["Wisla_P"].image = Wisla_P;
            EKSTRA["Zaglebie_L"] = data.EKSTRA["Zaglebie_L"];
            EKSTRA["Zaglebie_L"].image = Zaglebie_L;
            EKSTRA["Gornik_Z"] = data.EKSTRA["Gornik_Z"];
            EKSTRA["Gornik_Z"].image = Gornik_Z;
            EKSTRA["Arka_G"] = data.EKSTRA["Arka_G"];
            EKSTRA["Arka_G"].image = Arka_G;
            EKSTRA["Cracovia"] = data.EKSTRA["Cracovia"];
            EKSTRA["Cracovia"].image = Cracovia;
            EKSTRA["Zaglebie_S"] = data.EKSTRA["Zaglebie_S"];
            EKSTRA["Zaglebie_S"].image = Zaglebie_S;
            EKSTRA["Wisla_K"] = data.EKSTRA["Wisla_K"];
            EKSTRA["Wisla_K"].image = Wisla_K;
            EKSTRA["Jagiellonia_B"] = data.EKSTRA["Jagiellonia_B"];
            EKSTRA["Jagiellonia_B"].image = Jagiellonia_B;
            EKSTRA["Lech_P"] = data.EKSTRA["Lech_P"];
            EKSTRA["Lech_P"].image = Lech_P;
            EKSTRA["Korona_K"] = data.EKSTRA["Korona_K"];
            EKSTRA["Korona_K"].image = Korona_K;
            EKSTRA["Lechia_G"] = data.EKSTRA["Lechia_G"];
            EKSTRA["Lechia_G"].image = Lechia_G;
            EKSTRA["Legia_W"] = data.EKSTRA["Legia_W"];
            EKSTRA["Legia_W"].image = Legia_W;
            EKSTRA["Piast_G"] = data.EKSTRA["Piast_G"];
            EKSTRA["Piast_G"].image = Piast_G;
            EKSTRA["Miedz_L"] = data.EKSTRA["Miedz_L"];
            EKSTRA["Miedz_L"].image = Miedz_L;
            EKSTRA["Pogon_S"] = data.EKSTRA["Pogon_S"];
            EKSTRA["Pogon_S"].image = Pogon_S;
            EKSTRA["Slask_W"] = data.EKSTRA["Slask_W"];
            EKSTRA["Slask_W"].image = Slask_W;

            

            // Restores the 16 fixture slots two at a time, so slots 2n and 2n+1 are the two clubs
            // of match n. A saved name missing from EKSTRA makes the Debug.Log lookup throw
            // KeyNotFoundException.
            for (int i = 0; i < 16; i += 2)
            {
                clubs_array_string[i] = data.clubs_array_string_save[i];
                clubs_array_string[i + 1] = data.clubs_array_string_save[i + 1];

                Debug.Log(EKSTRA[clubs_array_string[i]].name + " " + EKSTRA[clubs_array_string[i]].course);
                Debug.Log(EKSTRA[clubs_array_string[i+1]].name + " " + EKSTRA[clubs_array_string[i+1]].course);
            }

            // Called only after the fixture names are back in place, so the dates it sets match
            // the restored pairs.
            ekstraklasa_change_dates(true);

            int j = 0;
            int k = 0;
            int m = 0;

            // Predictions are keyed by the even index of the first club in a pair. Only pairs that
            // have a saved prediction are copied; the others are left unset.
            for (int i = 0; i < 16; i += 2)
            {
                if (data.pre.TryGetValue(i, out _))
                {
                    predictions[i] = data.pre[i];
                    Debug.Log(predictions[i]);
                }
            }
            ekstraklasa_done = data.ekstraklasa_done;
            ekstraklasa_earned = data.ekstraklasa_earned;
            ekstraklasa_happy = data.ekstraklasa_happy;

            // Results are read for every even index, whether or not a prediction exists for that
            // pair.
            for (int i = 0; i < 16; i += 2)
            {
                results[i] = data.res[i];
            }

            // Every button and draw marker is reset to the neutral yellow first, so green and red
            // marks from an earlier session don't carry over.
            foreach (Image temp in ekstraklasa_beat_buttons)
            {
                temp.color = new Color32(245, 212, 0, 255);
            }

            foreach (Image temp in ekstraklasa_beat_draws)
            {
                temp.color = new Color32(245, 212, 0, 255);
            }

            // Rows are packed in order: k and j advance by 2 and m by 1 only when a pair has a
            // prediction. With predictions only at i=0 and i=4, pair 0 fills game objects 0–1,
            // images 0–1 and draw 0, and pair 4 fills game objects 2–3, images 2–3 and draw 1.
            for (int i = 0; i < 16; i += 2)
            {
                if(predictions.TryGetValue(i, out _))
                {
                    ekstraklasa_beat_gameobjects[k].SetActive(true);
                    ekstraklasa_beat_gameobjects[k + 1].SetActive(true);
                    k += 2;

                    // Image j shows the first club of the pair and image j+1 the second, matching
                    // the button indices coloured below.
                    ekstraklasa_beat_image[j].sprite = EKSTRA[clubs_array_string[i]].image;
                    ekstraklasa_beat_image[j + 1].sprite = EKSTRA[clubs_array_string[i + 1]].image;

                    // A prediction of 1 marks button j, 0 marks draw marker m and any other value
                    // marks button j+1. The mark is green when the prediction equals the stored
                    // result and red otherwise.
                    if (predictions[i] == results[i] )//sprawdzam czy wygrana jest
                    {
                        if (predictions[i] == 1)
                        {
                            ekstraklasa_beat_buttons[j].color = Color.green;
                        }
                        else if (predictions[i] == 0)
                        {
                            ekstraklasa_beat_draws[m].color = Color.green;
                        }
                        else
                        {
                            ekstraklasa_beat_buttons[j + 1].color = Color.green;
                        }
                    }
                    else
                    {
                        if (predictions[i] == 1)
                        {
                            ekstraklasa_beat_buttons[j].color = Color.red;
                        }
                        else if (predictions[i] == 0)
                        {
                            ekstraklasa_beat_draws[m].color = Color.red;
                        }
                        else
                        {
                            ekstraklasa_beat_buttons[j + 1].color = Color.red;
                        }
                    }
                    j += 2;
                    m++;
                    
                }
            }

            // The PREMIER block follows the same steps as the EKSTRA block: clear, then restore
            // the round, clubs with re-attached images, fixture pairs, dates, predictions, results
            // and coloured rows.
            clear_premierleuge();
            premierleuge_round = data.premierleuge_round;

            PREMIER["Liverpool"] = data.PREMIER["Liverpool"];
            PREMIER["Liverpool"].image = Liverpool;
            PREMIER["Man_City"] = data.PREMIER["Man_City"];
            PREMIER["Man_City"].image = Man_City;
            PREMIER["Tottenham"] = data.PREMIER["Tottenham"];
            PREMIER["Tottenham"].image = Tottenham;
            PREMIER["Chelsea"] = data.PREMIER["Chelsea"];
            PREMIER["Chelsea"].image = Chelsea;
            PREMIER["Arsenal"] = data.PREMIER["Arsenal"];
            PREMIER["Arsenal"].image = Arsenal;
            PREMIER["Man_Utd"] = data.PREMIER["Man_Utd"];
            PREMIER["Man_Utd"].image = Man_Utd;
            PREMIER["Leicester"] = data.PREMIER["Leicester"];
            PREMIER["Leicester"].image = Leicester;
            PREMIER["Wolverhampton"] = data.PREMIER["Wolverhampton"];
            PREMIER["Wolverhampton"].image = Wolverhampton;
            PREMIER["Watford"] = data.PREMIER["Watford"];
            PREMIER["Watford"].image = Watford;
            PREMIER["Everton"] = data.PREMIER["Everton"];
            PREMIER["Everton"].image = Everton;
            PREMIER["West_Ham"] = data.PREMIER["West_Ham"];
            PREMIER["West_Ham"].image = West_Ham;
            PREMIER["Brighton"] = data.PREMIER["Brighton"];
            PREMIER["Brighton"].image = Brighton;
            PREMIER["Crystal_Palace"] = data.PREMIER["Crystal_Palace"];
            PREMIER["Crystal_Palace"].image = Crystal_Palace;
            PREMIER["Newcastle"] = data.PREMIER["Newcastle"];
            PREMIER["Newcastle"].image = Newcastle;
            PREMIER["Cardiff"] = data.PREMIER["Cardiff"];
            PREMIER["Cardiff"].image = Cardiff;
            PREMIER["Southampton"] = data.PREMIER["Southampton"];
            PREMIER["Southampton"].image = Southampton;
            

            // As with EKSTRA, every name in the saved pairs must be a PREMIER key, or the
            // Debug.Log lookup throws.
            for (int i = 0; i < 16; i += 2)
            {
                premierleuge_clubs_array_string[i] = data.premierleuge_clubs_array_string_save[i];
                premierleuge_clubs_array_string[i + 1] = data.premierleuge_clubs_array_string_save[i + 1];

                Debug.Log(PREMIER[premierleuge_clubs_array_string[i]].name + " " + PREMIER[premierleuge_clubs_array_string[i + 1]].name);
            }

            premierleauge_change_dates(true);

            int l = 0;
            int o = 0;
            int r = 0;

            for (int i = 0; i < 16; i += 2)
            {
                if (data.premierleuge_pre.TryGetValue(i, out _))
                {
                    premierleuge_predictions[i] = data.premierleuge_pre[i];
                    Debug.Log(premierleuge_predictions[i]);
                }
            }
            premierleuge_done = data.premierleuge_done;
            premierleuge_earned = data.premierleuge_earned;
            premierleuge_happy = data.premierleuge_happy;

            for (int i = 0; i < 16; i += 2)
            {
                premierleuge_results[i] = data.premierleuge_res[i];
            }

            foreach (Image temp in premierleuge_beat_buttons)
            {
                temp.color = new Color32(245, 212, 0, 255);
            }

            foreach (Image temp in premierleuge_beat_draws)
            {
                temp.color = new Color32(245, 212, 0, 255);
            }

            // Counters o, l and r compact the shown rows the same way as k, j and m do for EKSTRA.
            for (int i = 0; i < 16; i += 2)
            {
                if (premierleuge_predictions.TryGetValue(i, out _))
                {
                    premierleuge_beat_gameobjects[o].SetActive(true);
                    premierleuge_beat_gameobjects[o+1].SetActive(true);
                    o += 2;

                    premierleuge_beat_image[l].sprite = PREMIER[premierleuge_clubs_array_string[i]].image;
                    premierleuge_beat_image[l + 1].sprite = PREMIER[premierleuge_clubs_array_string[i + 1]].image;
                    // Same colour rule: 1 marks button l, 0 marks draw r and any other value marks
                    // button l+1, green on a match with the result and red otherwise.
                    if (premierleuge_predictions[i] == premierleuge_results[i])
                    {
                        if (premierleuge_predictions[i] == 1)
                        {
                            premierleuge_beat_buttons[l].color = Color.green;
                        }
                        else if (premierleuge_predictions[i] == 0)
                        {
                            premierleuge_beat_draws[r].color = Color.green;
                        }
                        else
                        {
                            premierleuge_beat_buttons[l + 1].color = Color.green;
                        }
                    }
                    else
                    {
                        if (premierleuge_predictions[i] == 1)
                        {
                            premierleuge_beat_buttons[l].color = Color.red;
                        }
                        else if (premierleuge_predictions[i] == 0)
                        {
                            premierleuge_beat_draws[r].color = Color.red;
                        }
                        else
                        {
                            premierleuge_beat_buttons[l + 1].color = Color.red;
                        }
                    }
                    l += 2;
                    r++;
                }
            }

            // The LALIGA block follows the same steps again, with its own clear call and round.
            clear_laliga();
            laliga_round = data.laliga_round;

            LALIGA["Barcelona"] = data.LALIGA["Barcelona"];
            LALIGA["Barcelona"].image = Barcelona;
            LALIGA["Atletico_M"] = data.LALIGA["Atletico_M"];
            LALIGA["Atletico_M"].image = Atletico_M;
            LALIGA["Sevilla"] = data.LALIGA["Sevilla"];
            LALIGA["Sevilla"].image = Sevilla;
            LALIGA["Real_M"] = data.LALIGA["Real_M"];
            LALIGA["Real_M"].image = Real_M;
            LALIGA["Deportivo_A"] = data.LALIGA["Deportivo_A"];
            LALIGA["Deportivo_A"].image = Deportivo_A;
            LALIGA["Real_B"] = data.LALIGA["Real_B"];
            LALIGA["Real_B"].image = Real_B;
            LALIGA["Getafe"] = data.LALIGA["Getafe"];
            LALIGA["Getafe"].image = Getafe;
            LALIGA["Espanyol"] = data.LALIGA["Espanyol"];
            LALIGA["Espanyol"].image = Espanyol;
            LALIGA["Levante"] = data.LALIGA["Levante"];
            LALIGA["Levante"].image = Levante;
            LALIGA["Valencia"] = data.LALIGA["Valencia"];
            LALIGA["Valencia"].image = Valencia;
            LALIGA["Celta"] = data.LALIGA["Celta"];
            LALIGA["Celta"].image = Celta;
            LALIGA["Eibar"] = data.LALIGA["Eibar"];
            LALIGA["Eibar"].image = Eibar;
            LALIGA["Real_S"] = data.LALIGA["Real_S"];
            LALIGA["Real_S"].image = Real_S;
            LALIGA["Villarreal"] = data.LALIGA["Villarreal"];
            LALIGA["Villarreal"].image = Villarreal;
            LALIGA["Athletic_B"] = data.LALIGA["Athletic_B"];
            LALIGA["Athletic_B"].image = Athletic_B;
            LALIGA["Rayo"] = data.LALIGA["Rayo"];
            LALIGA["Rayo"].image = Rayo;

            

            for (int i = 0; i < 16; i += 2)
            {
                laliga_clubs_array_string[i] = data.laliga_clubs_array_string_save[i];
                laliga_clubs_array_string[i + 1] = data.laliga_clubs_array_string_save[i + 1];

                Debug.Log(LALIGA[laliga_clubs_array_string[i]].name + " " + LALIGA[laliga_clubs_array_string[i + 1]].name);
            }

            laliga_change_dates(true);

            int s = 0;
            int u = 0;
            int y = 0;

            for (int i = 0; i < 16; i += 2)
            {
                if (data.laliga_pre.TryGetValue(i, out _))
                {
                    laliga_predictions[i] = data.laliga_pre[i];
                    Debug.Log(laliga_predictions[i]);
                }
            }
            laliga_done = data.laliga_done;
            laliga_earned = data.laliga_earned;
            laliga_happy = data.laliga_happy;

            for (int i = 0; i < 16; i += 2)
            {
                laliga_results[i] = data.laliga_res[i];
            }

            foreach (Image temp in laliga_beat_buttons)
            {
                temp.color = new Color32(245, 212, 0, 255);
            }

            foreach (Image temp in laliga_beat_draws)
            {
                temp.color = new Color32(245, 212, 0, 255);
            }

            // Counters u, s and y pack the shown rows the same way as the other two leagues.
            for (int i = 0; i < 16; i += 2)
            {
                if (laliga_predictions.TryGetValue(i, out _))
                {
                    laliga_beat_gameobjects[u].SetActive(true);
                    laliga_beat_gameobjects[u + 1].SetActive(true);
                    u += 2;

                    laliga_beat_image[s].sprite = LALIGA[laliga_clubs_array_string[i]].image;
                    laliga_beat_image[s + 1].sprite = LALIGA[laliga_clubs_array_string[i + 1]].image;
                    // Same colour rule: 1 marks button s, 0 marks draw y and any other value marks
                    // button s+1, green on a match and red otherwise.
                    if (laliga_predictions[i] == laliga_results[i])
                    {
                        if (laliga_predictions[i] == 1)
                        {
                            laliga_beat_buttons[s].color = Color.green;
                        }
                        else if (laliga_predictions[i] == 0)
                        {
                            laliga_beat_draws[y].color = Color.green;
                        }
                        else
                        {
                            laliga_beat_buttons[s + 1].color = Color.green;
                        }
                    }
                    else
                    {
                        if (laliga_predictions[i] == 1)
                        {
                            laliga_beat_buttons[s].color = Color.red;
                        }
                        else if (laliga_predictions[i] == 0)
                        {
                            laliga_beat_draws[y].color = Color.red;
                        }
                        else
                        {
                            laliga_beat_buttons[s + 1].color = Color.red;
                        }
                    }
                    s += 2;
                    y++;
                }
            }
        }
    }

    /// <summary>
    /// The order matters. The dictionaries, cached components and food reset must all exist before
    /// Load runs at the end, and Load then overwrites the waits, the rounds and anything
    /// next_round_* set up.
    /// </summary>
    void Start () {
        RequestInterstitialAds1();
        RequestInterstitialAds2();
        RequestInterstitialAds3();

        StartCoroutine(car1_ienumerator());
        StartCoroutine(car2_ienumerator());
        StartCoroutine(set_time());

        // The first launch finds no "NO" value, then stores "NO" and a zero all_earned total.
        // Every later launch reads the stored total back.
        if (PlayerPrefs.GetString("started") == "NO")
        {
            all_players_money = PlayerPrefs.GetInt("all_earned");
        }
        else
        {
            PlayerPrefs.SetString("started", "NO");
            PlayerPrefs.SetInt("all_earned", 0);
            all_players_money = 0;
        }
        
        create_ekstraklasa_clubs();
        create_premierleuge_clubs();
        create_laliga_clubs();
        // The waits start at 7. Update treats a value of 7 as the state that keeps the PREMIER and
        // LALIGA panels locked outside their betting day.
        laliga_wait = 7;
        premierleuge_wait = 7;
        // The InputField, Slider and Image components are looked up once here. Update reads the
        // three stake fields every frame, so it depends on these references being set.
        audioS = gameObject.GetComponent<AudioSource>();
        to_pay = to_pay_game_object.gameObject.GetComponent<InputField>();
        premierleuge_to_pay = premierleuge_to_pay_game_object.gameObject.GetComponent<InputField>();
        laliga_to_pay = laliga_to_pay_game_object.gameObject.GetComponent<InputField>();
        job_level_slider = job_level_gameObject.gameObject.GetComponent<Slider>();
        mem = Mem_G.gameObject.GetComponent<Image>();
        deaded = false;
        Timer.text = ((int)timer).ToString() + ":00";
        // All 13 food amounts start at zero. A loaded game then replaces them in Load.
        for(int i = 0;i < 13; i++)
        {
            amount_of_food_int[i] = 0;
        }
        next_round_ekstraklasa();
        next_round_premierleauge();
        next_round_laliga();
        // Loading happens last, so saved values win over the fresh-game defaults set above.
        if (Start_Game.instance.can_load)
        {
            Load();
            Debug.Log("Wczytano grę");
        }
	}

    

    // Update is called once per frame
    void Update () {
        // Runs every frame to move the cars, refresh the status texts and sliders, compute
        // possible wins, check for death and set the night overlay and panel locks.
        cars_move();
        Money_in_corner.text = money.ToString()+" zł";
        // Hunger, health and happiness each follow the same pattern. In range 1–100 the value is
        // shown as is; at or below 0 it is shown and stored as 0; above 100 it is shown and stored
        // as 100. For example, 130 becomes 100 and -5 becomes 0.
        if (hungry <= 100&& hungry > 0)
        {
            Hungry_in_corner.text = "Najedzenie: "+hungry.ToString();
        }
        else if(hungry <= 0)
        {
            Hungry_in_corner.text = "Najedzenia: 0";
            hungry = 0;
        }
        else
        {
            Hungry_in_corner.text = "Najedzenia: 100";
            hungry = 100;
        }
        if (healt <= 100 && healt > 0)
        {
            Healt_in_corner.text = "Życie: " + healt.ToString();
        }
        else if (healt <= 0)
        {
            Healt_in_corner.text = "Życie: 0";
            healt = 0;
        }
        else
        {
            Healt_in_corner.text = "Życie: 100" ;
            healt = 100;
        }
        if (happy <= 100 && happy > 0)
        {
            Happy_in_corner.text = "Szczęście: " + happy.ToString();
        }
        else if (happy <= 0)
        {
            Happy_in_corner.text = "Szczęście: 0";
            happy = 0;
        }
        else
        {
            Happy_in_corner.text = "Szczęście: 100";
            happy = 100;
        }

        rate_for_hour[0].text = ("Stawka: " + salary + " zł / godz.");
        rate_for_hour[1].text = ("Poziom: " + work_level);

        // The sliders get the values after clamping, so they never go outside 0–100.
        health_level_slider.value = healt;
        food_level_slider.value = hungry;
        happy_level_slider.value = happy;

        // The total odds are rounded to 2 places in the field itself, so the stored value stays
        // rounded from frame to frame.
        amout_course = System.Math.Round(amout_course, 2);

        amount_course_text.text = ("Całkowity kurs: " + amout_course);
        int stake;
        // If the stake text doesn't parse, TryParse leaves stake at 0 and the possible win shows
        // 0. For example, a stake of 10 at odds 2.456 is rounded to 2.46 and gives a possible win
        // of 24.6.
        int.TryParse(to_pay.text, out stake);
        amount_possibe_win = System.Math.Round(stake * amout_course, 2);
        
        // Possible wins are capped at 10,000,000, so a very large stake or very high odds never
        // shows more than that.
        if (amount_possibe_win >= 1e+07)
        {
            amount_possibe_win = 1e+07;
        }
        possible_win_text.text = ("Możliwa wygrana: " + amount_possibe_win);



        //premierleuge

        premierleuge_amout_course = System.Math.Round(premierleuge_amout_course, 2);

        premierleuge_amount_course_text.text = ("Całkowity kurs: " + premierleuge_amout_course);
        int premierleuge_stake;
        int.TryParse(premierleuge_to_pay.text, out premierleuge_stake);
        // The PREMIER stake goes through the same steps: parse with a fallback of 0, multiply by
        // the rounded odds, round to 2 places and cap at 10,000,000.
        premierleuge_amount_possibe_win = System.Math.Round(premierleuge_stake * premierleuge_amout_course, 2);
        
        if (premierleuge_amount_possibe_win >= 1e+07)
        {
            premierleuge_amount_possibe_win = 1e+07;
        }
        premierleuge_possible_win_text.text = ("Możliwa wygrana: " + premierleuge_amount_possibe_win);

        //laliga
        laliga_amout_course = System.Math.Round(laliga_amout_course, 2);

        laliga_amount_course_text.text = ("Całkowity kurs: " + laliga_amout_course);
        int laliga_stake;
        int.TryParse(laliga_to_pay.text, out laliga_stake);
        // The LALIGA stake uses the same parse, round and cap steps.
        laliga_amount_possibe_win = System.Math.Round(laliga_stake * laliga_amout_course, 2);
         
        if (laliga_amount_possibe_win >= 1e+07)
        {
            laliga_amount_possibe_win = 1e+07;
        }
        laliga_possible_win_text.text = ("Możliwa wygrana: " + laliga_amount_possibe_win);



        // The deaded flag makes the death sequence run only once. The checks are made in order
        // hunger, happiness, health, so when several stats reach 0 the hunger reason is the one
        // shown. Because clamping happened earlier in this frame, "<= 0" here means exactly 0.
        if (deaded == false)
        {
            if (hungry <= 0)
            {
                // Death shows the dead panel, sets the reason text, stops the music and
                // coroutines, and plays the death clip once.
                dead.SetActive(true);
                Why_dead.text = "Powód: niedożywienie";
                audioS.Stop();
                stop_courtines();
                audioS.PlayOneShot(now_you_are_dead);
                deaded = true;
            }
            else if (happy <= 0)
            {
                dead.SetActive(true);
                Why_dead.text = "Powód: depresja";

                audioS.Stop();
                stop_courtines();
                stop_courtines();
                audioS.PlayOneShot(now_you_are_dead);
                deaded = true;
            }
            else if (healt <= 0)
            {
                dead.SetActive(true);
                Why_dead.text = "Powód: dżuma";
                audioS.Stop();

                stop_courtines();
                audioS.PlayOneShot(now_you_are_dead);
                deaded = true;
            }

        }



        //ekstraklasa

        if (timer == 1 || timer == 2 || timer == 3 || timer == 4 || timer == 5 || timer == 6 || timer == 21 || timer == 22 || timer == 23 || timer == 0)
        {
            // Night is shown for hours 21–23 and 0–6 and hidden for every other timer value.
            Night.SetActive(true);
        }
        else
        {
            Night.SetActive(false);
        }

        // On EKSTRA's day (week_day 1 or the matching day label), betting opens while the table
        // and results are locked, unless ekstraklasa_done is 1. In that case only betting is
        // locked, and the table and results keep their last state. On other days the panels depend
        // on ekstraklasa_round.
        if(week_day == 1 || week_day_text.text == "Poniedziałek")
        {
            if (ekstraklasa_done != 1)
            {
                ekstraklasa_beat_locked.SetActive(false);
                ekstraklasa_table_locked.SetActive(true);
                ekstraklasa_results_locked.SetActive(true);
            }
            else if(ekstraklasa_done == 1)
            {
                ekstraklasa_beat_locked.SetActive(true);
            }
        }
        else if(ekstraklasa_round == 0)
        {
            // When ekstraklasa_round is 0, all three panels stay locked, so there is no table or
            // results to view yet.
            ekstraklasa_beat_locked.SetActive(true);
            ekstraklasa_table_locked.SetActive(true);
            ekstraklasa_results_locked.SetActive(true);
        }
        else if(ekstraklasa_round != 0)
        {
            // On any other day after the first round, betting is locked and the table and results
            // are open.
            ekstraklasa_beat_locked.SetActive(true);
            ekstraklasa_table_locked.SetActive(false);
            ekstraklasa_results_locked.SetActive(false);
        }



        //premierleuge atualization


        if(week_day == 3 || week_day_text.text == "Środa")
        {
            // PREMIER uses week_day 3 or its day label. Unlike EKSTRA, the all-locked state
            // depends on premierleuge_wait being 7, not on the round.
            if (premierleuge_done != 1)
            {
                premierleuge_beat_locked.SetActive(false);
                premierleuge_table_locked.SetActive(true);
                premierleuge_results_locked.SetActive(true);
            }
            else if (premierleuge_done == 1)
            {
                premierleuge_beat_locked.SetActive(true);
            }
        }
        else if(premierleuge_wait == 7)
        {
            Debug.Log(premierleuge_round);
            premierleuge_beat_locked.SetActive(true);
            premierleuge_table_locked.SetActive(true);
            premierleuge_results_locked.SetActive(true);
        }
        else
        {
            premierleuge_beat_locked.SetActive(true);
            premierleuge_table_locked.SetActive(false);
            premierleuge_results_locked.SetActive(false);
        }

        
        //laliga atualization


        if (week_day == 5 || week_day_text.text == "Piątek")
        {
            
            // LALIGA uses week_day 5 or its day label, and its all-locked state depends on
            // laliga_wait being 7.
            if (laliga_done != 1)
            {
                Debug.Log("opel4");
                laliga_beat_locked.SetActive(false);
                laliga_table_locked.SetActive(true);
                laliga_results_locked.SetActive(true);
            }
            else if (laliga_done == 1)
            {
                Debug.Log("opel3");
                laliga_beat_locked.SetActive(true);
            }
        }
        else if (laliga_wait == 7)
        {
            Debug.Log("opel1");
            laliga_beat_locked.SetActive(true);
            laliga_table_locked.SetActive(true);
            laliga_results_locked.SetActive(true);
        }
        else
        {
            Debug.Log("opel2");
            laliga_beat_locked.SetActive(true);
            laliga_table_locked.SetActive(false);
            laliga_results_locked.SetActive(false);
        }



        
    }

    /// <summary>
    /// Builds the 16 EKSTRA entries and writes their keys into clubs_array_string slots 0–15, so
    /// the first fixtures pair slot 0 with 1, slot 2 with 3, and so on. Each entry gets its key
    /// string, a display name and the scene sprite. The keys here must match the ones Load uses
    /// when restoring saved clubs.
    /// </summary>
    void create_ekstraklasa_clubs()
    {
        
        //wisla ptock

        clubs_array_string[0] = "Wisla_P";
        // Each constructor call differs only in its sixth and eighth numbers, its display name and
        // its sprite. The eighth number runs 1 to 16 in slot order.
        EKSTRA["Wisla_P"] = new ekstraklasa
        (0, 0, 0, 0, 0, 35, 0, 1, 0, "Wisła Płock", Wisla_P);



        //zaglebie lubin

        clubs_array_string[1] = "Zaglebie_L";
        EKSTRA["Zaglebie_L"] = new ekstraklasa
        (0, 0, 0, 0, 0, 30, 0, 2, 0, "Zagłębie Lubin", Zaglebie_L);



        //górnik zabrze

        clubs_array_string[2] = "Gornik_Z";
        EKSTRA["Gornik_Z"] = new ekstraklasa
        (0, 0, 0, 0, 0, 50, 0, 3, 0, "Górnik Zabrze", Gornik_Z);






        //arka gdnia

        clubs_array_string[3] = "Arka_G";
        EKSTRA["Arka_G"] = new ekstraklasa
        (0, 0, 0, 0, 0, 40, 0, 4, 0, "Arka Gdynia", Arka_G);






        //craocoiav

        clubs_array_string[4] = "Cracovia";
        EKSTRA["Cracovia"] = new ekstraklasa
        (0, 0, 0, 0, 0, 45, 0, 5, 0, "Cracovia", Cracovia);





        //zaglebie sosnowiec

        clubs_array_string[5] = "Zaglebie_S";
        EKSTRA["Zaglebie_S"] = new ekstraklasa
        (0, 0, 0, 0, 0, 10, 0, 6, 0, "Zagłębie S.", Zaglebie_S);





        //wisla krakow

        clubs_array_string[6] = "Wisla_K";
        EKSTRA["Wisla_K"] = new ekstraklasa
        (0, 0, 0, 0, 0, 65, 0, 7, 0, "Wisła Kraków", Wisla_K);





        //jagiellonia

        clubs_array_string[7] = "Jagiellonia_B";
        EKSTRA["Jagiellonia_B"] = new ekstraklasa
        (0, 0, 0, 0, 0, 75, 0, 8, 0, "Jagiellonia", Jagiellonia_B);





        //lech 

        clubs_array_string[8] = "Lech_P";
        EKSTRA["Lech_P"] = new ekstraklasa
        (0, 0, 0, 0, 0, 90, 0, 9, 0, "Lech Pozanń", Lech_P);





        //korona kielce

        clubs_array_string[9] = "Korona_K";
        EKSTRA["Korona_K"] = new ekstraklasa
        (0, 0, 0, 0, 0, 63, 0, 10, 0,"Korona Kielce", Korona_K);






        //lechia gdnia

        clubs_array_string[10] = "Lechia_G";
        EKSTRA["Lechia_G"] = new ekstraklasa
        (0, 0, 0, 0, 0, 82, 0, 11, 0, "Lechia Gdańsk", Lechia_G);



        //legia warszawa

        clubs_array_string[11] = "Legia_W";
        EKSTRA["Legia_W"] = new ekstraklasa
        (0, 0, 0, 0, 0, 86, 0, 12, 0, "Legia Warszawa", Legia_W);




        //piast gliwice



        clubs_array_string[12] = "Piast_G";
        EKSTRA["Piast_G"] = new ekstraklasa
        (0, 0, 0, 0, 0, 54, 0, 13, 0, "Piast Gliwice", Piast_G);



        //miedz legnica



        clubs_array_string[13] = "Miedz_L";
        EKSTRA["Miedz_L"] = new ekstraklasa
        (0, 0, 0, 0, 0, 23, 0, 14, 0, "Miedź Legnica", Miedz_L);




        //pogoń szczecin

        clubs_array_string[14] = "Pogon_S";
        EKSTRA["Pogon_S"] = new ekstraklasa
        (0, 0, 0, 0, 0, 47, 0, 15, 0, "Pogoń Szczecin", Pogon_S);






        //śląsk wrocław

        clubs_array_string[15] = "Slask_W";
        // The last entry fills slot 15, which completes the 16 slots that Load and the fixture
        // loops read two at a time.
        EKSTRA["Slask_W"] = new ekstraklasa
        (0, 0, 0, 0, 0, 69, 0, 16, 0, "Śląsk Wrocław", Slask_W);
    }
}
