/*
 * Runs the betting coupons for three leagues and a set of timed coroutines. For each league, a
 * choose_who_will_win_in_* handler turns a UI button number into a pick. The matching
 * change-button-color method then highlights the pick, disables that match's three buttons,
 * multiplies the league's running odds and stores the pick under the match's even home-team index.
 * The check_if_win_*_day method charges the stake, compares each stored pick with that league's
 * results and fills the summary rows, while clear_premierleuge and clear_laliga undo unplaced
 * picks; the league's accepted flag makes all of these skip once the coupon is placed. The
 * coroutines flash info objects, move two cars back on repeating delays, and advance the in-game
 * hour and week day.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Main_Menager : MonoBehaviour{
    /// <summary>
    /// Runs only while premierleuge_akcepted is false, so a placed coupon cannot be wiped. It
    /// empties the picks and paints every team, draw and summary marker back to the base yellow. It
    /// re-enables the buttons that premierleuge_change_button_color disabled and hides the summary
    /// rows, so the coupon is ready for new picks.
    /// </summary>
    public void clear_premierleuge(){
        if (!premierleuge_akcepted){
            premierleuge_predictions.Clear();
            foreach(Image i in premierleuge_button_images){
                i.color = new Color32(245, 212, 0, 255);
            }

            foreach(Image i in premierleuge_draw_images){
                i.color = new Color32(245, 212, 0, 255);
            }

            // Re-enabling both team and draw buttons lets each match take a pick again, since a
            // pick disables all three buttons of its match.
            foreach(Button i in premierleuge_buttons_buttons){
                i.enabled = true;
            }

            foreach(Button i in premierleuge_draws_buttons){
                i.enabled = true;
            }
            // Summary rows are hidden here, and check_if_win_premierleuge_day turns them on again
            // only when a coupon is placed.
            foreach(GameObject i in premierleuge_beat_gameobjects){
                i.SetActive(false);
            }
            foreach(Image i in premierleuge_beat_buttons){
                i.color = new Color32(245, 212, 0, 255);
            }
            foreach(Image i in premierleuge_beat_draws){
                i.color = new Color32(245, 212, 0, 255);
            }
            premierleuge_amount_possibe_win = 0; 
            // The odds product restarts at 1 because each pick multiplies into it; a start of 0
            // would keep it at 0 forever. After picks at 1.5 and 2.0 it becomes 3.0.
            premierleuge_amout_course = 1;
        }
    }

    /// <summary>
    /// Same reset as clear_premierleuge for the laliga fields, guarded by laliga_akcepted so
    /// nothing changes after that coupon is placed.
    /// </summary>
    public void clear_laliga(){
        if (!laliga_akcepted){
            laliga_predictions.Clear();
            foreach(Image i in laliga_button_images){
                i.color = new Color32(245, 212, 0, 255);
            }

            foreach(Image i in laliga_draw_images){
                i.color = new Color32(245, 212, 0, 255);
            }

            foreach(Button i in laliga_buttons_buttons){
                i.enabled = true;
            }

            foreach(Button i in laliga_draws_buttons){
                i.enabled = true;
            }
            foreach(GameObject i in laliga_beat_gameobjects){
                i.SetActive(false);
            }
            foreach(Image i in laliga_beat_buttons){
                i.color = new Color32(245, 212, 0, 255);
            }
            foreach(Image i in laliga_beat_draws){
                i.color = new Color32(245, 212, 0, 255);
            }
            laliga_amount_possibe_win = 0; 
            laliga_amout_course = 1;
        }
    }

    /// <summary>
    /// Records one Ekstraklasa pick. Team buttons come in pairs, home at an even index and away at
    /// the next odd one, and each pair has one draw button, so match k uses team slots 2k and 2k+1
    /// and draw slot k. which 1 picks the home team at id, 2 the away team at id, and 0 the draw,
    /// with id set to the away slot. The chosen marker gets the brighter highlight, the other two
    /// get the base yellow, and all three buttons of the match are disabled so the UI cannot add a
    /// second pick for it.
    /// </summary>
    private void change_button_color(int which, int id, int draw_id){
        if (which == 1){//1 == 1
            ekstraklasa_button_images[id + 1].color = new Color32(245, 212, 0, 255);
            ekstraklasa_button_images[id].color = new Color32(251, 255, 0, 255);
            ekstraklasa_draw_images[draw_id].color = new Color32(245, 212, 0, 255);
            ekstraklasa_buttons_buttons[id].enabled = false;
            ekstraklasa_buttons_buttons[id + 1].enabled = false;
            ekstraklasa_draws_buttons[draw_id].enabled = false;
            // The odds are read from the button object's name; float.Parse throws a
            // FormatException if the name is not a number in the current culture's format. Picks
            // at 1.5 and 2.0 take amout_course from 1 to 3.0.
            amout_course *= float.Parse(ekstraklasa_buttons[id].name);
            // Stored under the even home index with value 1 for a home win;
            // check_if_win_ekstraklasa_day looks up only even keys.
            predictions[id] = 1;
        }
        else if (which == 2){//2 == 2
            // Here id is the odd away slot, so id - 1 is the home slot of the same match.
            ekstraklasa_button_images[id - 1].color = new Color32(245, 212, 0, 255);
            ekstraklasa_button_images[id].color = new Color32(251, 255, 0, 255);
            ekstraklasa_draw_images[draw_id].color = new Color32(245, 212, 0, 255);
            ekstraklasa_buttons_buttons[id].enabled = false;
            ekstraklasa_buttons_buttons[id - 1].enabled = false;
            ekstraklasa_draws_buttons[draw_id].enabled = false;
            amout_course *= float.Parse(ekstraklasa_buttons[id].name);
            // id - 1 gives the same even key a home pick would use, so a match holds one entry;
            // value 2 marks an away pick.
            predictions[id - 1] = 2;
        }
        else if (which == 0){//sie nawalajo
            // For a draw, id is again the away slot, so both team markers at id - 1 and id go back
            // to base yellow and only the draw marker is highlighted.
            ekstraklasa_button_images[id - 1].color = new Color32(245, 212, 0, 255);
            ekstraklasa_button_images[id].color = new Color32(245, 212, 0, 255);
            ekstraklasa_draw_images[draw_id].color = new Color32(251, 255, 0, 255);
            ekstraklasa_buttons_buttons[id].enabled = false;
            ekstraklasa_buttons_buttons[id - 1].enabled = false;
            ekstraklasa_draws_buttons[draw_id].enabled = false;
            // Draw odds come from the draw button's name, indexed by draw_id rather than a team
            // slot.
            amout_course *= float.Parse(ekstraklasa_draws[draw_id].name);
            // Value 0 marks a draw, under the same even key as the other two kinds of pick.
            predictions[id - 1] = 0;
            }
    }

    /// <summary>
    /// Same pick logic as change_button_color, applied to the premierleuge buttons, odds product
    /// and predictions, with the same slot layout and the same 1, 2 and 0 values.
    /// </summary>
    private void premierleuge_change_button_color(int which, int id, int draw_id){
        if (which == 1){//1 == 1
            premierleuge_button_images[id + 1].color = new Color32(245, 212, 0, 255);
            premierleuge_button_images[id].color = new Color32(251, 255, 0, 255);
            premierleuge_draw_images[draw_id].color = new Color32(245, 212, 0, 255);
            premierleuge_buttons_buttons[id].enabled = false;
            premierleuge_buttons_buttons[id + 1].enabled = false;
            premierleuge_draws_buttons[draw_id].enabled = false;
            // Multiplies only the premierleuge odds, so each league keeps its own product.
            premierleuge_amout_course *= float.Parse(premierleuge_buttons[id].name);
            premierleuge_predictions[id] = 1;
        }
        else if (which == 2){//2 == 2
            premierleuge_button_images[id - 1].color = new Color32(245, 212, 0, 255);
            premierleuge_button_images[id].color = new Color32(251, 255, 0, 255);
            premierleuge_draw_images[draw_id].color = new Color32(245, 212, 0, 255);
            premierleuge_buttons_buttons[id].enabled = false;
            premierleuge_buttons_buttons[id - 1].enabled = false;
            premierleuge_draws_buttons[draw_id].enabled = false;
            premierleuge_amout_course *= float.Parse(premierleuge_buttons[id].name);
            premierleuge_predictions[id - 1] = 2;
        }
        else if (which == 0){//sie nawalajo
            premierleuge_button_images[id - 1].color = new Color32(245, 212, 0, 255);
            premierleuge_button_images[id].color = new Color32(245, 212, 0, 255);
            premierleuge_draw_images[draw_id].color = new Color32(251, 255, 0, 255);
            premierleuge_buttons_buttons[id].enabled = false;
            premierleuge_buttons_buttons[id - 1].enabled = false;
            premierleuge_draws_buttons[draw_id].enabled = false;
            premierleuge_amout_course *= float.Parse(premierleuge_draws[draw_id].name);
            premierleuge_predictions[id - 1] = 0;
            }
    }

    /// <summary>
    /// Same pick logic as change_button_color, applied to the laliga buttons, odds product and
    /// predictions.
    /// </summary>
    private void laliga_change_button_color(int which, int id, int draw_id){
        if (which == 1){//1 == 1
            laliga_button_images[id + 1].color = new Color32(245, 212, 0, 255);
            laliga_button_images[id].color = new Color32(251, 255, 0, 255);
            laliga_draw_images[draw_id].color = new Color32(245, 212, 0, 255);
            laliga_buttons_buttons[id].enabled = false;
            laliga_buttons_buttons[id + 1].enabled = false;
            laliga_draws_buttons[draw_id].enabled = false;
            // Multiplies only laliga_amout_course, which clear_laliga resets to 1.
            laliga_amout_course *= float.Parse(laliga_buttons[id].name);
            laliga_predictions[id] = 1;
        }
        else if (which == 2){//2 == 2
            laliga_button_images[id - 1].color = new Color32(245, 212, 0, 255);
            laliga_button_images[id].color = new Color32(251, 255, 0, 255);
            laliga_draw_images[draw_id].color = new Color32(245, 212, 0, 255);
            laliga_buttons_buttons[id].enabled = false;
            laliga_buttons_buttons[id - 1].enabled = false;
            laliga_draws_buttons[draw_id].enabled = false;
            laliga_amout_course *= float.Parse(laliga_buttons[id].name);
            laliga_predictions[id - 1] = 2;
        }
        else if (which == 0){//sie nawalajo
            laliga_button_images[id - 1].color = new Color32(245, 212, 0, 255);
            laliga_button_images[id].color = new Color32(245, 212, 0, 255);
            laliga_draw_images[draw_id].color = new Color32(251, 255, 0, 255);
            laliga_buttons_buttons[id].enabled = false;
            laliga_buttons_buttons[id - 1].enabled = false;
            laliga_draws_buttons[draw_id].enabled = false;
            laliga_amout_course *= float.Parse(laliga_draws[draw_id].name);
            laliga_predictions[id - 1] = 0;
            }
    }
    
    
    /// <summary>
    /// Maps a UI button number to a pick in one of 8 matches. An even n from 0 to 14 picks the home
    /// team of match n/2, and an odd n from 1 to 15 picks the away team of match (n-1)/2. Numbers
    /// 100 to 107 pick the draw of match n-100 and pass the away slot 2(n-100)+1 as id. For
    /// example, 101 calls change_button_color(0, 3, 1), which stores 0 under key 2. Any other
    /// number does nothing.
    /// </summary>
    public void choose_who_will_win_in_ekstraklasa(int button_number){
        if (button_number == 0){
            change_button_color(1, 0, 0);
        }
        else if (button_number == 1){
            change_button_color(2, 1, 0);
        }
        else if (button_number == 100){
            change_button_color(0, 1, 0);
        }
        else if (button_number == 2){
            change_button_color(1, 2, 1);
        }
        else if (button_number == 3){
            change_button_color(2, 3, 1);
        }
        else if (button_number == 101){
            change_button_color(0, 3, 1);
        }
        else if (button_number == 4){
            change_button_color(1, 4, 2);
        }
        else if (button_number == 5){
            change_button_color(2, 5, 2);
        }
        else if (button_number == 102){
            change_button_color(0, 5, 2);
        }
        else if (button_number == 6){
            change_button_color(1, 6, 3);
        }
        else if (button_number == 7){
            change_button_color(2, 7, 3);
        }
        else if (button_number == 103){
            change_button_color(0, 7, 3);
        }
        else if (button_number == 8){
            change_button_color(1, 8, 4);
        }
        else if (button_number == 9){
            change_button_color(2, 9, 4);
        }
        else if (button_number == 104){
            change_button_color(0, 9, 4);
        }
        else if (button_number == 10){
            change_button_color(1, 10, 5);
        }
        else if (button_number == 11){
            change_button_color(2, 11, 5);
        }
        else if (button_number == 105){
            change_button_color(0, 11, 5);
        }
        else if (button_number == 12){
            change_button_color(1, 12, 6);
        }
        else if (button_number == 13){
            change_button_color(2, 13, 6);
        }
        else if (button_number == 106){
            change_button_color(0, 13, 6);
        }
        else if (button_number == 14){
            change_button_color(1, 14, 7);
        }
        else if (button_number == 15){
            change_button_color(2, 15, 7);
        }
        else if (button_number == 107){
            change_button_color(0, 15, 7);
        }
    }

    /// <summary>
    /// Same number-to-pick mapping as choose_who_will_win_in_ekstraklasa, sent to
    /// premierleuge_change_button_color; 104, for example, stores a draw under key 8.
    /// </summary>
    public void choose_who_will_win_in_premierleuge(int button_number){
        if (button_number == 0){
            premierleuge_change_button_color(1, 0, 0);
        }
        else if (button_number == 1){
            premierleuge_change_button_color(2, 1, 0);
        }
        else if (button_number == 100){
            premierleuge_change_button_color(0, 1, 0);
        }
        else if (button_number == 2){
            premierleuge_change_button_color(1, 2, 1);
        }
        else if (button_number == 3){
            premierleuge_change_button_color(2, 3, 1);
        }
        else if (button_number == 101){
            premierleuge_change_button_color(0, 3, 1);
        }
        else if (button_number == 4){
            premierleuge_change_button_color(1, 4, 2);
        }
        else if (button_number == 5){
            premierleuge_change_button_color(2, 5, 2);
        }
        else if (button_number == 102){
            premierleuge_change_button_color(0, 5, 2);
        }
        else if (button_number == 6){
            premierleuge_change_button_color(1, 6, 3);
        }
        else if (button_number == 7){
            premierleuge_change_button_color(2, 7, 3);
        }
        else if (button_number == 103){
            premierleuge_change_button_color(0, 7, 3);
        }
        else if (button_number == 8){
            premierleuge_change_button_color(1, 8, 4);
        }
        else if (button_number == 9){
            premierleuge_change_button_color(2, 9, 4);
        }
        else if (button_number == 104){
            premierleuge_change_button_color(0, 9, 4);
        }
        else if (button_number == 10){
            premierleuge_change_button_color(1, 10, 5);
        }
        else if (button_number == 11){
            premierleuge_change_button_color(2, 11, 5);
        }
        else if (button_number == 105){
            premierleuge_change_button_color(0, 11, 5);
        }
        else if (button_number == 12){
            premierleuge_change_button_color(1, 12, 6);
        }
        else if (button_number == 13){
            premierleuge_change_button_color(2, 13, 6);
        }
        else if (button_number == 106){
            premierleuge_change_button_color(0, 13, 6);
        }
        else if (button_number == 14){
            premierleuge_change_button_color(1, 14, 7);
        }
        else if (button_number == 15){
            premierleuge_change_button_color(2, 15, 7);
        }
        else if (button_number == 107){
            premierleuge_change_button_color(0, 15, 7);
        }
    }

    /// <summary>
    /// Same number-to-pick mapping as choose_who_will_win_in_ekstraklasa, sent to
    /// laliga_change_button_color; 7, for example, stores an away pick under key 6.
    /// </summary>
    public void choose_who_will_win_in_laliga(int button_number){
        if (button_number == 0){
            laliga_change_button_color(1, 0, 0);
        }
        else if (button_number == 1){
            laliga_change_button_color(2, 1, 0);
        }
        else if (button_number == 100){
            laliga_change_button_color(0, 1, 0);
        }
        else if (button_number == 2){
            laliga_change_button_color(1, 2, 1);
        }
        else if (button_number == 3){
            laliga_change_button_color(2, 3, 1);
        }
        else if (button_number == 101){
            laliga_change_button_color(0, 3, 1);
        }
        else if (button_number == 4){
            laliga_change_button_color(1, 4, 2);
        }
        else if (button_number == 5){
            laliga_change_button_color(2, 5, 2);
        }
        else if (button_number == 102){
            laliga_change_button_color(0, 5, 2);
        }
        else if (button_number == 6){
            laliga_change_button_color(1, 6, 3);
        }
        else if (button_number == 7){
            laliga_change_button_color(2, 7, 3);
        }
        else if (button_number == 103){
            laliga_change_button_color(0, 7, 3);
        }
        else if (button_number == 8){
            laliga_change_button_color(1, 8, 4);
        }
        else if (button_number == 9){
            laliga_change_button_color(2, 9, 4);
        }
        else if (button_number == 104){
            laliga_change_button_color(0, 9, 4);
        }
        else if (button_number == 10){
            laliga_change_button_color(1, 10, 5);
        }
        else if (button_number == 11){
            laliga_change_button_color(2, 11, 5);
        }
        else if (button_number == 105){
            laliga_change_button_color(0, 11, 5);
        }
        else if (button_number == 12){
            laliga_change_button_color(1, 12, 6);
        }
        else if (button_number == 13){
            laliga_change_button_color(2, 13, 6);
        }
        else if (button_number == 106){
            laliga_change_button_color(0, 13, 6);
        }
        else if (button_number == 14){
            laliga_change_button_color(1, 14, 7);
        }
        else if (button_number == 15){
            laliga_change_button_color(2, 15, 7);
        }
        else if (button_number == 107){
            laliga_change_button_color(0, 15, 7);
        }
    }

    /// <summary>
    /// Places the Ekstraklasa coupon and settles it at once against results, coloring each shown
    /// pick green or red. The earned, happy and done values are reset before the funds check, so
    /// they are reset even when the stake cannot be paid.
    /// </summary>
    public void check_if_win_ekstraklasa_day(){//Zachowanie przycisków przy potwierdzeniu zakladu
        if (!ekstraklasa_akcepted){
            ekstraklasa_earned = 0; //domyslnie zarobil 0 xd
            ekstraklasa_happy = 0; //domyslnie szcesliwosc 0
            ekstraklasa_done = 1; //Gracz zrobil jakies ststys do piłki
            // int.Parse throws a FormatException if to_pay.text is not a plain integer, for
            // example empty or with a decimal point. The method then stops before any money is
            // taken or the flag is set.
            int stake = int.Parse(to_pay.text); //kwota ktora zaplacilismy
            // A stake equal to the whole balance is allowed and leaves money at 0.
            if ((money - stake) >= 0){
                // The flag is set before anything else changes, so any later call skips the whole
                // method.
                ekstraklasa_akcepted = true;
                money -= stake;
                audioS.clip = buy_something;
                audioS.Play();
                bool win = true; //domyslnie on wygrał
                int team_slot = 0;
                int draw_slot = 0;
                int picks = 0;
                // All summary rows are turned on first, and the loop after the pick loop hides the
                // ones left unused.
                foreach(GameObject i in ekstraklasa_beat_gameobjects){
                    i.SetActive(true);
                }
                // Only even keys hold predictions, one per match across 8 matches. team_slot packs
                // the shown rows to the left, two team slots per row, and draw_slot counts the draw
                // slots.
                // With picks on matches 1 and 4, those picks land in rows 0 and 1.
                for (int i  = 0; i < 16; i += 2){
                    if (predictions.TryGetValue(i, out _)){//Jesli dobrze postawiles zaklad wtedy
                        picks += 1;
                        // Sprites come from EKSTRA keyed by the club names at the home index i and
                        // the away index i + 1 of clubs_array_string.
                        ekstraklasa_beat_image[team_slot].sprite = EKSTRA[clubs_array_string[i]].image;
                        ekstraklasa_beat_image[team_slot + 1].sprite = EKSTRA[clubs_array_string[i + 1]].image;
                        // A pick is right only when it equals the result stored under the same
                        // even key. One wrong pick clears win, so the coupon pays only if every
                        // pick is right.
                        if (predictions[i] == results[i]){
                            if (predictions[i] == 1){
                                ekstraklasa_beat_buttons[team_slot].color = Color.green;
                            }
                            else if (predictions[i] == 0){
                                // Draw markers go one per row, so they use draw_slot, not the
                                // two-per-row team_slot.
                                ekstraklasa_beat_draws[draw_slot].color = Color.green;
                            }
                            else{
                                ekstraklasa_beat_buttons[team_slot + 1].color = Color.green;
                            }
                        }
                        else{
                            if (predictions[i] == 1){
                                ekstraklasa_beat_buttons[team_slot].color = Color.red;
                            }
                            else if (predictions[i] == 0){
                                ekstraklasa_beat_draws[draw_slot].color = Color.red;
                            }
                            else{
                                ekstraklasa_beat_buttons[team_slot + 1].color = Color.red;
                            }
                            win = false;
                        }
                        // Both counters advance only for matches with a pick, so unpicked matches
                        // leave no gap between summary rows.
                        team_slot += 2;
                        draw_slot += 1;
                    }
                    else{
                        // A match without a pick gets no summary row.
                        Debug.Log("no beatXDDDDDDDDDDDDDD");
                    }
                }
                // With zero picks the stake is still taken and no winnings are paid.
                if (picks > 0){
                    if (win){
                        ekstraklasa_win_or_lose_results.text = "Wygrana: " + amount_possibe_win.ToString() + " zł";
                        // The cast to int drops the fraction, so a possible win of 12.9 adds 12 to
                        // ekstraklasa_earned.
                        ekstraklasa_earned += (int)amount_possibe_win;
                        // The int overload of Random.Range excludes its upper bound, giving 50 to
                        // 99.
                        ekstraklasa_happy = UnityEngine.Random.Range(50, 100);
                    }
                    else{
                        // A loss reports the stake text as the amount lost; no money is paid back.
                        ekstraklasa_win_or_lose_results.text = "Przegrana: " + to_pay.text + " zł";
                        ekstraklasa_happy = UnityEngine.Random.Range(-20, -60);
                    }
                }
                else{
                    ekstraklasa_win_or_lose_results.text = "Brak kuponu (cienias)";
                }
                // This hides the rows past the last filled slot. With 3 picks team_slot is 6, so
                // slots 6–15 are hidden.
                for (int i = team_slot; i < 16; i += 2){
                    // Each row holds two entries, one for each team slot, so both i and i + 1 are
                    // hidden. With zero picks team_slot is 0 and all eight rows go.
                    ekstraklasa_beat_gameobjects[i].SetActive(false);
                    ekstraklasa_beat_gameobjects[i + 1].SetActive(false);
                }
                ekstraklasa_results.SetActive(false);
            }
            else{
                // Without enough money only the error sound plays. The accepted flag, the balance
                // and the summary rows stay as they were, so the call can be made again.
                audioS.clip = no_money;
                audioS.Play();
                }
        }
    }

    /// <summary>
    /// Same settlement as check_if_win_ekstraklasa_day for the premierleuge fields. Sprites come
    /// from PREMIER and picks are compared with premierleuge_results. Guarded by
    /// premierleuge_akcepted, which also stops clear_premierleuge once the coupon is placed.
    /// </summary>
    public void check_if_win_premierleuge_day(){
        if (!premierleuge_akcepted){
            premierleuge_earned = 0;
            premierleuge_happy = 0;
            premierleuge_done = 1;
            // int.Parse throws on text that is not a plain integer, after the three values above
            // were already reset.
            int stake = int.Parse(premierleuge_to_pay.text);
            if ((money - stake) >= 0){
                premierleuge_akcepted = true;
                money -= stake;
                audioS.clip = buy_something;
                audioS.Play();
                bool win = true; //domyslnie on wygrał
                int team_slot = 0;
                int draw_slot = 0;
                int picks = 0;
                foreach(GameObject i in premierleuge_beat_gameobjects){
                    i.SetActive(true);
                }
                // premierleuge_change_button_color stores every pick under an even home index, so
                // only even keys 0 to 14 are checked.
                for (int i  = 0; i < 16; i += 2){
                    if (premierleuge_predictions.TryGetValue(i, out _)){//Jesli dobrze postawiles zaklad wtedy
                        picks += 1;
                        premierleuge_beat_image[team_slot].sprite = PREMIER[premierleuge_clubs_array_string[i]].image;
                        premierleuge_beat_image[team_slot + 1].sprite = PREMIER[premierleuge_clubs_array_string[i + 1]].image;
                        if (premierleuge_predictions[i] == premierleuge_results[i]){
                            if (premierleuge_predictions[i] == 1){
                                premierleuge_beat_buttons[team_slot].color = Color.green;
                            }
                            else if (premierleuge_predictions[i] == 0){
                                premierleuge_beat_draws[draw_slot].color = Color.green;
                            }
                            else{
                                premierleuge_beat_buttons[team_slot + 1].color = Color.green;
                            }
                        }
                        else{
                            if (premierleuge_predictions[i] == 1){
                                premierleuge_beat_buttons[team_slot].color = Color.red;
                            }
                            else if (premierleuge_predictions[i] == 0){
                                premierleuge_beat_draws[draw_slot].color = Color.red;
                            }
                            else{
                                premierleuge_beat_buttons[team_slot + 1].color = Color.red;
                            }
                            win = false;
                        }
                        team_slot += 2;
                        draw_slot += 1;
                    }
                    else{
                        Debug.Log("no beatXDDDDDDDDDDDDDD");
                    }
                }
                if (picks > 0){
                    if (win){
                        premierleuge_win_or_lose_results.text = "Wygrana: " + premierleuge_amount_possibe_win.ToString() + " zł";
                        // The int cast drops any fractional part of the possible win.
                        premierleuge_earned += (int)premierleuge_amount_possibe_win;
                        premierleuge_happy = UnityEngine.Random.Range(50, 100);
                    }
                    else{
                        premierleuge_win_or_lose_results.text = "Przegrana: " + premierleuge_to_pay.text + " zł";
                        premierleuge_happy = UnityEngine.Random.Range(-20, -60);
                    }
                }
                else{
                    premierleuge_win_or_lose_results.text = "Brak kuponu (cienias)";
                }
                // Unused rows after the last pick are hidden in pairs, and one log line is written
                // for each hidden row.
                for (int i = team_slot; i < 16; i += 2){
                    premierleuge_beat_gameobjects[i].SetActive(false);
                    premierleuge_beat_gameobjects[i + 1].SetActive(false);
                    Debug.Log("A");
                }
                premierleugee_results.SetActive(false);
            }
            else{
                audioS.clip = no_money;
                audioS.Play();
            }
        }
    }
    /// <summary>
    /// Same settlement as check_if_win_ekstraklasa_day for the laliga fields. Sprites come from
    /// LALIGA and picks are compared with laliga_results. Guarded by laliga_akcepted, which also
    /// stops clear_laliga after placement.
    /// </summary>
    public void check_if_win_laliga_day(){
        if (!laliga_akcepted){
            laliga_earned = 0;
            laliga_happy = 0;
            laliga_done = 1;
            int stake = int.Parse(laliga_to_pay.text);
            if ((money - stake) >= 0){
                laliga_akcepted = true;
                money -= stake;
                audioS.clip = buy_something;
                audioS.Play();
                bool win = true; //domyslnie on wygrał
                int team_slot = 0;
                int draw_slot = 0;
                int picks = 0;
                foreach(GameObject i in laliga_beat_gameobjects){
                    i.SetActive(true);
                }
                // Only even keys hold laliga picks, one per match, as laliga_change_button_color
                // stores them under the home index.
                for (int i  = 0; i < 16; i += 2){
                    if (laliga_predictions.TryGetValue(i, out _)){//Jesli dobrze postawiles zaklad wtedy
                        picks += 1;
                        laliga_beat_image[team_slot].sprite = LALIGA[laliga_clubs_array_string[i]].image;
                        laliga_beat_image[team_slot + 1].sprite = LALIGA[laliga_clubs_array_string[i + 1]].image;
                        if (laliga_predictions[i] == laliga_results[i]){
                            if (laliga_predictions[i] == 1){
                                laliga_beat_buttons[team_slot].color = Color.green;
                            }
                            else if (laliga_predictions[i] == 0){
                                laliga_beat_draws[draw_slot].color = Color.green;
                            }
                            else{
                                laliga_beat_buttons[team_slot + 1].color = Color.green;
                            }
                        }
                        else{
                            if (laliga_predictions[i] == 1){
                                laliga_beat_buttons[team_slot].color = Color.red;
                            }
                            else if (laliga_predictions[i] == 0){
                                laliga_beat_draws[draw_slot].color = Color.red;
                            }
                            else{
                                laliga_beat_buttons[team_slot + 1].color = Color.red;
                            }
                            win = false;
                        }
                        team_slot += 2;
                        draw_slot += 1;
                    }
                    else{
                        Debug.Log("no beatXDDDDDDDDDDDDDD");
                    }
                }
                if (picks > 0){
                    if (win){
                        laliga_win_or_lose_results.text = "Wygrana: " + laliga_amount_possibe_win.ToString() + " zł";
                        // The int cast drops any fraction, so 7.5 adds 7 to laliga_earned.
                        laliga_earned += (int)laliga_amount_possibe_win;
                        laliga_happy = UnityEngine.Random.Range(50, 100);
                    }
                    else{
                        laliga_win_or_lose_results.text = "Przegrana: " + laliga_to_pay.text + " zł";
                        laliga_happy = UnityEngine.Random.Range(-20, -60);
                    }
                }
                else{
                    laliga_win_or_lose_results.text = "Brak kuponu (cienias)";
                }
                // With two picks team_slot is 4, so slots 4 to 15 are hidden.
                for (int i = team_slot; i < 16; i += 2){
                    laliga_beat_gameobjects[i].SetActive(false);
                    laliga_beat_gameobjects[i + 1].SetActive(false);
                    Debug.Log("A");
                }
                laligaa_results.SetActive(false);
            }
            else{
                audioS.clip = no_money;
                audioS.Play();
            }
        }
    }

/// <summary>
/// Shows info_what_began for one second of scaled time, since WaitForSeconds follows
/// Time.timeScale.
/// </summary>
IEnumerator show_what_began(){
    info_what_began.SetActive(true);
    yield return new WaitForSeconds(1f);
    info_what_began.SetActive(false);
}

/// <summary>
/// Every 15 seconds, puts car_in_right back at x -800, keeping its y and setting z to 0. Each run
/// starts a fresh copy of itself, so one start keeps looping while this object runs coroutines, and
/// every extra StartCoroutine adds another parallel loop.
/// </summary>
IEnumerator car1_ienumerator(){
    yield return new WaitForSeconds(15);
    car_in_right.transform.position = new UnityEngine.Vector3(-800, car_in_right.transform.position.y, 0);
    StartCoroutine(car1_ienumerator());
}
/// <summary>
/// Same self-restarting loop on a 30-second period for car_in_left, placing it 800 units past
/// Screen.width so the position follows the screen's pixel width.
/// </summary>
IEnumerator car2_ienumerator(){
    yield return new WaitForSeconds(30);
    car_in_left.transform.position = new UnityEngine.Vector3(Screen.width+800, car_in_left.transform.position.y, 0);
    StartCoroutine(car2_ienumerator());
}

/// <summary>
/// Advances the clock one hour every 4 seconds, so a day takes 96 seconds and a week 672. Like the
/// car loops, it restarts itself after each tick, and starting it twice doubles the speed.
/// </summary>
IEnumerator set_time(){
        yield return new WaitForSeconds(4);
        timer += 1;
        // The text is written before the wrap check, so the 24th hour reads 24:00 until the next
        // tick shows 1:00; 0:00 is never shown.
        Timer.text = ((int)timer).ToString() + ":00";
        if(timer > 23){
            timer = 0;
            // week_day stays in 1 to 7: after 7 it becomes 8 and wraps to 1.
            week_day +=1;
            if (week_day > 7){
                week_day = 1;
            }
            // check_week runs only when a day rolls over, after week_day has already moved to the
            // new day.
            check_week(true);
        }
        StartCoroutine(set_time());
    }

    /// <summary>
    /// choose 1, 2 or 3 flashes the food, health or happiness indicator for one second. Any other
    /// value ends the coroutine at once without showing anything.
    /// </summary>
    IEnumerator show_how_much_add(int choose){
        if (choose == 1){
            Food_p_or_m.SetActive(true);
            yield return new WaitForSeconds(1);
            Food_p_or_m.SetActive(false);
        }
        else if (choose == 2){
            Healt_p_or_m.SetActive(true);
            yield return new WaitForSeconds(1);
            Healt_p_or_m.SetActive(false);
        }
        else if (choose == 3){
            Happy_p_or_m.SetActive(true);
            yield return new WaitForSeconds(1);
            Happy_p_or_m.SetActive(false);
        }
    }

    /// <summary>
    /// Shows Saved_GM for two seconds of scaled time, then hides it.
    /// </summary>
    IEnumerator savedInfo(){
        Saved_GM.SetActive(true);
        yield return new WaitForSeconds(2);
        Saved_GM.SetActive(false);
    }
}
