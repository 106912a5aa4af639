/*
 * Gathers the game's current state into one PlayerData object and writes it to playerInfo.dat
 * under Application.persistentDataPath with BinaryFormatter. Save first starts the savedInfo
 * coroutine. It then copies player stats, food amounts and challenge flags. After that it works
 * through three leagues in the same order: round counter, a rebuilt copy of each of the 16 club
 * entries, the 16-slot fixture list, predictions at even indexes, done/earned/happy values and
 * even-indexed results. The Main_Menager fields are only read here, never changed. The file is
 * opened only after every value is copied, so a lookup that throws on the way leaves the earlier
 * save file untouched.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
public partial class Main_Menager : MonoBehaviour
{




    /// <summary>
    /// Returns no result or error flag. A missing dictionary key or a too-short array throws out of
    /// Save, and then nothing is written to disk, though the coroutine started on the first line
    /// has already begun.
    /// </summary>
    public void Save()
	{
        
        // StartCoroutine runs savedInfo up to its first yield before returning, so that part
        // happens before any data is copied. The rest runs on later frames whether or not this
        // method finishes or throws.
        StartCoroutine(savedInfo());
        // The formatter is created up front but is only used in the final serialize step, after
        // all copying is done.
        BinaryFormatter bf = new BinaryFormatter();
		// The array and dictionary members of PlayerData (foods_amount, challenge_did, EKSTRA,
		// pre, res and their league counterparts) are written into by index below. They must
		// already exist once the object is constructed; a null one throws NullReferenceException
		// here.
		PlayerData data = new PlayerData();
		// The game-side field is spelled healt while the saved field is health. Keep each name as
		// it stands when editing either class.
		data.health=healt;
		data.money=money;
		data.hungry=hungry;
		data.happy=happy;
		// The cast drops the fraction toward zero, so a timer of 59.9 is saved as 59 and the 0.9
		// is lost after a load.
		data.timer=(int)timer;
        data.week_day = week_day;
		// Copies food slots 0 to 12. Both amount_of_food_int and data.foods_amount need at least
		// 13 elements, or the loop throws IndexOutOfRangeException before anything reaches the
		// disk.
		for(int i=0; i<13; i++)
			{
				data.foods_amount[i]=amount_of_food_int[i];
			}

        // Copies challenge flags 0 to 13, so both arrays need at least 14 elements. This count is
        // separate from the food count of 13 above and must be kept in step with its own arrays.
        for (int i=0; i<14; i++)
        {
            data.challenge_did[i] = challenge_done[i];
        }

        data.job_level=work_level;
        data.salary_level=salary;
        // Reads the value straight from the UI slider, so job_level_slider must be assigned when
        // Save runs or this line throws.
        data.job_lvl_slider=job_level_slider.value;

        //PREMIERLUEGE
        data.premierleuge_wait = premierleuge_wait;
        // The La Liga wait value is stored here next to the Premier League one, ahead of the
        // Ekstraklasa block, not inside the La Liga section further down.
        data.laliga_wait = laliga_wait;
        
        //EKSTRAKLASA
        data.ekstraklasa_round = ekstraklasa_round;
        // Each club is saved as a fresh ekstraklasa built from the live entry's ten fields in
        // constructor order: points, wins, loses, draws, goals, power, goal_scored, club_array,
        // course, name. If that parameter order changes, every one of these lines must change with
        // it. The indexer set adds the key or replaces an existing one, while reading EKSTRA with
        // a key it lacks throws KeyNotFoundException.
        data.EKSTRA["Wisla_P"] = new ekstraklasa(EKSTRA["Wisla_P"].points, EKSTRA["Wisla_P"].wins, EKSTRA["Wisla_P"].loses, EKSTRA["Wisla_P"].draws, EKSTRA["Wisla_P"].goals, EKSTRA["Wisla_P"].power, EKSTRA["Wisla_P"].goal_scored, EKSTRA["Wisla_P"].club_array, EKSTRA["Wisla_P"].course, EKSTRA["Wisla_P"].name);
        data.EKSTRA["Zaglebie_L"] = new ekstraklasa(EKSTRA["Zaglebie_L"].points, EKSTRA["Zaglebie_L"].wins, EKSTRA["Zaglebie_L"].loses, EKSTRA["Zaglebie_L"].draws, EKSTRA["Zaglebie_L"].goals, EKSTRA["Zaglebie_L"].power, EKSTRA["Zaglebie_L"].goal_scored, EKSTRA["Zaglebie_L"].club_array, EKSTRA["Zaglebie_L"].course, EKSTRA["Zaglebie_L"].name);
        data.EKSTRA["Gornik_Z"] = new ekstraklasa(EKSTRA["Gornik_Z"].points, EKSTRA["Gornik_Z"].wins, EKSTRA["Gornik_Z"].loses, EKSTRA["Gornik_Z"].draws, EKSTRA["Gornik_Z"].goals, EKSTRA["Gornik_Z"].power, EKSTRA["Gornik_Z"].goal_scored, EKSTRA["Gornik_Z"].club_array, EKSTRA["Gornik_Z"].course, EKSTRA["Gornik_Z"].name);
        data.EKSTRA["Arka_G"] =  new ekstraklasa(EKSTRA["Arka_G"].points, EKSTRA["Arka_G"].wins, EKSTRA["Arka_G"].loses, EKSTRA["Arka_G"].draws, EKSTRA["Arka_G"].goals, EKSTRA["Arka_G"].power, EKSTRA["Arka_G"].goal_scored, EKSTRA["Arka_G"].club_array, EKSTRA["Arka_G"].course, EKSTRA["Arka_G"].name);
        data.EKSTRA["Cracovia"] = new ekstraklasa(EKSTRA["Cracovia"].points, EKSTRA["Cracovia"].wins, EKSTRA["Cracovia"].loses, EKSTRA["Cracovia"].draws, EKSTRA["Cracovia"].goals, EKSTRA["Cracovia"].power, EKSTRA["Cracovia"].goal_scored, EKSTRA["Cracovia"].club_array, EKSTRA["Cracovia"].course, EKSTRA["Cracovia"].name);
        data.EKSTRA["Zaglebie_S"] = new ekstraklasa(EKSTRA["Zaglebie_S"].points, EKSTRA["Zaglebie_S"].wins, EKSTRA["Zaglebie_S"].loses, EKSTRA["Zaglebie_S"].draws, EKSTRA["Zaglebie_S"].goals, EKSTRA["Zaglebie_S"].power, EKSTRA["Zaglebie_S"].goal_scored, EKSTRA["Zaglebie_S"].club_array, EKSTRA["Zaglebie_S"].course, EKSTRA["Zaglebie_S"].name);
        data.EKSTRA["Wisla_K"] = new ekstraklasa(EKSTRA["Wisla_K"].points, EKSTRA["Wisla_K"].wins, EKSTRA["Wisla_K"].loses, EKSTRA["Wisla_K"].draws, EKSTRA["Wisla_K"].goals, EKSTRA["Wisla_K"].power, EKSTRA["Wisla_K"].goal_scored, EKSTRA["Wisla_K"].club_array, EKSTRA["Wisla_K"].course, EKSTRA["Wisla_K"].name);
        data.EKSTRA["Jagiellonia_B"] = new ekstraklasa(EKSTRA["Jagiellonia_B"].points, EKSTRA["Jagiellonia_B"].wins, EKSTRA["Jagiellonia_B"].loses, EKSTRA["Jagiellonia_B"].draws, EKSTRA["Jagiellonia_B"].goals, EKSTRA["Jagiellonia_B"].power, EKSTRA["Jagiellonia_B"].goal_scored, EKSTRA["Jagiellonia_B"].club_array, EKSTRA["Jagiellonia_B"].course, EKSTRA["Jagiellonia_B"].name);
        data.EKSTRA["Lech_P"] = new ekstraklasa(EKSTRA["Lech_P"].points, EKSTRA["Lech_P"].wins, EKSTRA["Lech_P"].loses, EKSTRA["Lech_P"].draws, EKSTRA["Lech_P"].goals, EKSTRA["Lech_P"].power, EKSTRA["Lech_P"].goal_scored, EKSTRA["Lech_P"].club_array, EKSTRA["Lech_P"].course, EKSTRA["Lech_P"].name);
        data.EKSTRA["Korona_K"] = new ekstraklasa(EKSTRA["Korona_K"].points, EKSTRA["Korona_K"].wins, EKSTRA["Korona_K"].loses, EKSTRA["Korona_K"].draws, EKSTRA["Korona_K"].goals, EKSTRA["Korona_K"].power, EKSTRA["Korona_K"].goal_scored, EKSTRA["Korona_K"].club_array, EKSTRA["Korona_K"].course, EKSTRA["Korona_K"].name);
        data.EKSTRA["Lechia_G"] = new ekstraklasa(EKSTRA["Lechia_G"].points, EKSTRA["Lechia_G"].wins, EKSTRA["Lechia_G"].loses, EKSTRA["Lechia_G"].draws, EKSTRA["Lechia_G"].goals, EKSTRA["Lechia_G"].power, EKSTRA["Lechia_G"].goal_scored, EKSTRA["Lechia_G"].club_array, EKSTRA["Lechia_G"].course, EKSTRA["Lechia_G"].name);
        data.EKSTRA["Legia_W"] = new ekstraklasa(EKSTRA["Legia_W"].points, EKSTRA["Legia_W"].wins, EKSTRA["Legia_W"].loses, EKSTRA["Legia_W"].draws, EKSTRA["Legia_W"].goals, EKSTRA["Legia_W"].power, EKSTRA["Legia_W"].goal_scored, EKSTRA["Legia_W"].club_array, EKSTRA["Legia_W"].course, EKSTRA["Legia_W"].name);
        data.EKSTRA["Piast_G"] = new ekstraklasa(EKSTRA["Piast_G"].points, EKSTRA["Piast_G"].wins, EKSTRA["Piast_G"].loses, EKSTRA["Piast_G"].draws, EKSTRA["Piast_G"].goals, EKSTRA["Piast_G"].power, EKSTRA["Piast_G"].goal_scored, EKSTRA["Piast_G"].club_array, EKSTRA["Piast_G"].course, EKSTRA["Piast_G"].name);
        data.EKSTRA["Miedz_L"] = new ekstraklasa(EKSTRA["Miedz_L"].points, EKSTRA["Miedz_L"].wins, EKSTRA["Miedz_L"].loses, EKSTRA["Miedz_L"].draws, EKSTRA["Miedz_L"].goals, EKSTRA["Miedz_L"].power, EKSTRA["Miedz_L"].goal_scored, EKSTRA["Miedz_L"].club_array, EKSTRA["Miedz_L"].course, EKSTRA["Miedz_L"].name);
        data.EKSTRA["Pogon_S"] = new ekstraklasa(EKSTRA["Pogon_S"].points, EKSTRA["Pogon_S"].wins, EKSTRA["Pogon_S"].loses, EKSTRA["Pogon_S"].draws, EKSTRA["Pogon_S"].goals, EKSTRA["Pogon_S"].power, EKSTRA["Pogon_S"].goal_scored, EKSTRA["Pogon_S"].club_array, EKSTRA["Pogon_S"].course, EKSTRA["Pogon_S"].name);
        // Only the 16 keys written out in these lines are saved. A club present in EKSTRA under
        // any other key is left out of the file until a matching line is added.
        data.EKSTRA["Slask_W"] = new ekstraklasa(EKSTRA["Slask_W"].points, EKSTRA["Slask_W"].wins, EKSTRA["Slask_W"].loses, EKSTRA["Slask_W"].draws, EKSTRA["Slask_W"].goals, EKSTRA["Slask_W"].power, EKSTRA["Slask_W"].goal_scored, EKSTRA["Slask_W"].club_array, EKSTRA["Slask_W"].course, EKSTRA["Slask_W"].name);
        // Walks the 16-slot fixture list two slots at a time, i = 0, 2, … 14, so each pass copies
        // one pair, for example slots 6 and 7. Together the passes cover every slot from 0 to 15.
        for (int i=0; i<16; i=i+2)
        {
            data.clubs_array_string_save[i]= clubs_array_string[i]; 
            data.clubs_array_string_save[i+1]= clubs_array_string[i+1];
            
            // The logs look each name up in EKSTRA, so every entry in clubs_array_string must be
            // one of the 16 keys above or the save stops with KeyNotFoundException.
            Debug.Log(EKSTRA[clubs_array_string[i]].name + " " + EKSTRA[clubs_array_string[i]].course);
            Debug.Log(EKSTRA[clubs_array_string[i + 1]].name + " " + EKSTRA[clubs_array_string[i + 1]].course);
        }

        // TryGetValue is only used to skip fixtures the player has not predicted yet.
        for (int i = 0; i < 16; i = i + 2)
        {
            // Only even keys 0, 2, … 14 are checked, one per fixture pair. A key that is absent
            // leaves data.pre at that index with whatever PlayerData started with, and odd indexes
            // are never written at all.
            if (predictions.TryGetValue(i, out _))
        
                data.pre[i]=predictions[i];
        }

        // The done, earned and happy values for this league are copied as they are, with no
        // conversion.
        data.ekstraklasa_done = ekstraklasa_done;
        data.ekstraklasa_earned = ekstraklasa_earned;
        data.ekstraklasa_happy = ekstraklasa_happy;

        // Copies results for even indexes 0 to 14 only, which is eight values, one per fixture
        // pair. results must have an entry at index 14, and the odd slots of data.res keep their
        // initial values.
        for (int i = 0; i < 16; i += 2)
        {
            data.res[i] = results[i];
        }


        //PREMIER
        data.premierleuge_round = premierleuge_round;
        // Same rebuild as the Ekstraklasa block, but with premer_leuge and its own ten-argument
        // constructor in the same field order. Each key read from PREMIER must exist, and only
        // these 16 clubs are saved.
        data.PREMIER["Liverpool"] = new premer_leuge(PREMIER["Liverpool"].points, PREMIER["Liverpool"].wins, PREMIER["Liverpool"].loses, PREMIER["Liverpool"].draws, PREMIER["Liverpool"].goals, PREMIER["Liverpool"].power, PREMIER["Liverpool"].goal_scored, PREMIER["Liverpool"].club_array, PREMIER["Liverpool"].course, PREMIER["Liverpool"].name);
        data.PREMIER["Man_City"] = new premer_leuge(PREMIER["Man_City"].points, PREMIER["Man_City"].wins, PREMIER["Man_City"].loses, PREMIER["Man_City"].draws, PREMIER["Man_City"].goals, PREMIER["Man_City"].power, PREMIER["Man_City"].goal_scored, PREMIER["Man_City"].club_array, PREMIER["Man_City"].course, PREMIER["Man_City"].name);
        data.PREMIER["Tottenham"] = new premer_leuge(PREMIER["Tottenham"].points, PREMIER["Tottenham"].wins, PREMIER["Tottenham"].loses, PREMIER["Tottenham"].draws, PREMIER["Tottenham"].goals, PREMIER["Tottenham"].power, PREMIER["Tottenham"].goal_scored, PREMIER["Tottenham"].club_array, PREMIER["Tottenham"].course, PREMIER["Tottenham"].name);
        data.PREMIER["Chelsea"] = new premer_leuge(PREMIER["Chelsea"].points, PREMIER["Chelsea"].wins, PREMIER["Chelsea"].loses, PREMIER["Chelsea"].draws, PREMIER["Chelsea"].goals, PREMIER["Chelsea"].power, PREMIER["Chelsea"].goal_scored, PREMIER["Chelsea"].club_array, PREMIER["Chelsea"].course, PREMIER["Chelsea"].name);
        data.PREMIER["Arsenal"] = new premer_leuge(PREMIER["Arsenal"].points, PREMIER["Arsenal"].wins, PREMIER["Arsenal"].loses, PREMIER["Arsenal"].draws, PREMIER["Arsenal"].goals, PREMIER["Arsenal"].power, PREMIER["Arsenal"].goal_scored, PREMIER["Arsenal"].club_array, PREMIER["Arsenal"].course, PREMIER["Arsenal"].name);
        data.PREMIER["Man_Utd"] = new premer_leuge(PREMIER["Man_Utd"].points, PREMIER["Man_Utd"].wins, PREMIER["Man_Utd"].loses, PREMIER["Man_Utd"].draws, PREMIER["Man_Utd"].goals, PREMIER["Man_Utd"].power, PREMIER["Man_Utd"].goal_scored, PREMIER["Man_Utd"].club_array, PREMIER["Man_Utd"].course, PREMIER["Man_Utd"].name);
        data.PREMIER["Leicester"] = new premer_leuge(PREMIER["Leicester"].points, PREMIER["Leicester"].wins, PREMIER["Leicester"].loses, PREMIER["Leicester"].draws, PREMIER["Leicester"].goals, PREMIER["Leicester"].power, PREMIER["Leicester"].goal_scored, PREMIER["Leicester"].club_array, PREMIER["Leicester"].course, PREMIER["Leicester"].name);
        data.PREMIER["Wolverhampton"] = new premer_leuge(PREMIER["Wolverhampton"].points, PREMIER["Wolverhampton"].wins, PREMIER["Wolverhampton"].loses, PREMIER["Wolverhampton"].draws, PREMIER["Wolverhampton"].goals, PREMIER["Wolverhampton"].power, PREMIER["Wolverhampton"].goal_scored, PREMIER["Wolverhampton"].club_array, PREMIER["Wolverhampton"].course, PREMIER["Wolverhampton"].name);
        data.PREMIER["Watford"] = new premer_leuge(PREMIER["Watford"].points, PREMIER["Watford"].wins, PREMIER["Watford"].loses, PREMIER["Watford"].draws, PREMIER["Watford"].goals, PREMIER["Watford"].power, PREMIER["Watford"].goal_scored, PREMIER["Watford"].club_array, PREMIER["Watford"].course, PREMIER["Watford"].name);
        data.PREMIER["Everton"] = new premer_leuge(PREMIER["Everton"].points, PREMIER["Everton"].wins, PREMIER["Everton"].loses, PREMIER["Everton"].draws, PREMIER["Everton"].goals, PREMIER["Everton"].power, PREMIER["Everton"].goal_scored, PREMIER["Everton"].club_array, PREMIER["Everton"].course, PREMIER["Everton"].name);
        data.PREMIER["West_Ham"] = new premer_leuge(PREMIER["West_Ham"].points, PREMIER["West_Ham"].wins, PREMIER["West_Ham"].loses, PREMIER["West_Ham"].draws, PREMIER["West_Ham"].goals, PREMIER["West_Ham"].power, PREMIER["West_Ham"].goal_scored, PREMIER["West_Ham"].club_array, PREMIER["West_Ham"].course, PREMIER["West_Ham"].name);
        data.PREMIER["Brighton"] = new premer_leuge(PREMIER["Brighton"].points, PREMIER["Brighton"].wins, PREMIER["Brighton"].loses, PREMIER["Brighton"].draws, PREMIER["Brighton"].goals, PREMIER["Brighton"].power, PREMIER["Brighton"].goal_scored, PREMIER["Brighton"].club_array, PREMIER["Brighton"].course, PREMIER["Brighton"].name);
        data.PREMIER["Crystal_Palace"] = new premer_leuge(PREMIER["Crystal_Palace"].points, PREMIER["Crystal_Palace"].wins, PREMIER["Crystal_Palace"].loses, PREMIER["Crystal_Palace"].draws, PREMIER["Crystal_Palace"].goals, PREMIER["Crystal_Palace"].power, PREMIER["Crystal_Palace"].goal_scored, PREMIER["Crystal_Palace"].club_array, PREMIER["Crystal_Palace"].course, PREMIER["Crystal_Palace"].name);
        data.PREMIER["Newcastle"] = new premer_leuge(PREMIER["Newcastle"].points, PREMIER["Newcastle"].wins, PREMIER["Newcastle"].loses, PREMIER["Newcastle"].draws, PREMIER["Newcastle"].goals, PREMIER["Newcastle"].power, PREMIER["Newcastle"].goal_scored, PREMIER["Newcastle"].club_array, PREMIER["Newcastle"].course, PREMIER["Newcastle"].name);
        data.PREMIER["Cardiff"] = new premer_leuge(PREMIER["Cardiff"].points, PREMIER["Cardiff"].wins, PREMIER["Cardiff"].loses, PREMIER["Cardiff"].draws, PREMIER["Cardiff"].goals, PREMIER["Cardiff"].power, PREMIER["Cardiff"].goal_scored, PREMIER["Cardiff"].club_array, PREMIER["Cardiff"].course, PREMIER["Cardiff"].name);
        data.PREMIER["Southampton"] = new premer_leuge(PREMIER["Southampton"].points, PREMIER["Southampton"].wins, PREMIER["Southampton"].loses, PREMIER["Southampton"].draws, PREMIER["Southampton"].goals, PREMIER["Southampton"].power, PREMIER["Southampton"].goal_scored, PREMIER["Southampton"].club_array, PREMIER["Southampton"].course, PREMIER["Southampton"].name);
        for (int i=0; i<16; i=i+2)
        {
            // The Premier League fixture list goes into its own save array, separate from
            // clubs_array_string_save, so the two leagues' pairings never overwrite each other.
            data.premierleuge_clubs_array_string_save[i]= premierleuge_clubs_array_string[i]; 
            data.premierleuge_clubs_array_string_save[i+1]= premierleuge_clubs_array_string[i+1];
            
            // Unlike the Ekstraklasa loop, this one logs both club names of the pair on one line.
            // Each lookup still throws if a slot holds a name that is not a PREMIER key.
            Debug.Log(PREMIER[premierleuge_clubs_array_string[i]].name + " " + PREMIER[premierleuge_clubs_array_string[i + 1]].name);
            
        }

        for (int i = 0; i < 16; i = i + 2)
        {
            // Same even-key rule as the Ekstraklasa predictions: keys 0 to 14 in steps of two,
            // with missing keys and odd slots left unwritten in data.premierleuge_pre.
            if (premierleuge_predictions.TryGetValue(i, out _))
        
                data.premierleuge_pre[i] = premierleuge_predictions[i];
        }

        // The Premier League done, earned and happy values are copied unchanged into their own
        // save fields.
        data.premierleuge_done = premierleuge_done;
        data.premierleuge_earned = premierleuge_earned;
        data.premierleuge_happy = premierleuge_happy;

        for (int i = 0; i < 16; i += 2)
        {
            // Only even result indexes 0 to 14 are saved, so premierleuge_results needs an entry
            // at index 14.
            data.premierleuge_res[i] = premierleuge_results[i];
        }



        //LALIGA
        data.laliga_round = laliga_round;
        // Same rebuild again with la_liga and the same ten-field order. A key missing from LALIGA
        // throws before the file is touched.
        data.LALIGA["Barcelona"] = new la_liga(LALIGA["Barcelona"].points, LALIGA["Barcelona"].wins, LALIGA["Barcelona"].loses, LALIGA["Barcelona"].draws, LALIGA["Barcelona"].goals, LALIGA["Barcelona"].power, LALIGA["Barcelona"].goal_scored, LALIGA["Barcelona"].club_array, LALIGA["Barcelona"].course, LALIGA["Barcelona"].name);
        data.LALIGA["Atletico_M"] = new la_liga(LALIGA["Atletico_M"].points, LALIGA["Atletico_M"].wins, LALIGA["Atletico_M"].loses, LALIGA["Atletico_M"].draws, LALIGA["Atletico_M"].goals, LALIGA["Atletico_M"].power, LALIGA["Atletico_M"].goal_scored, LALIGA["Atletico_M"].club_array, LALIGA["Atletico_M"].course, LALIGA["Atletico_M"].name);
        data.LALIGA["Sevilla"] = new la_liga(LALIGA["Sevilla"].points, LALIGA["Sevilla"].wins, LALIGA["Sevilla"].loses, LALIGA["Sevilla"].draws, LALIGA["Sevilla"].goals, LALIGA["Sevilla"].power, LALIGA["Sevilla"].goal_scored, LALIGA["Sevilla"].club_array, LALIGA["Sevilla"].course, LALIGA["Sevilla"].name);
        data.LALIGA["Real_M"] = new la_liga(LALIGA["Real_M"].points, LALIGA["Real_M"].wins, LALIGA["Real_M"].loses, LALIGA["Real_M"].draws, LALIGA["Real_M"].goals, LALIGA["Real_M"].power, LALIGA["Real_M"].goal_scored, LALIGA["Real_M"].club_array, LALIGA["Real_M"].course, LALIGA["Real_M"].name);
        data.LALIGA["Deportivo_A"] = new la_liga(LALIGA["Deportivo_A"].points, LALIGA["Deportivo_A"].wins, LALIGA["Deportivo_A"].loses, LALIGA["Deportivo_A"].draws, LALIGA["Deportivo_A"].goals, LALIGA["Deportivo_A"].power, LALIGA["Deportivo_A"].goal_scored, LALIGA["Deportivo_A"].club_array, LALIGA["Deportivo_A"].course, LALIGA["Deportivo_A"].name);
        data.LALIGA["Real_B"] = new la_liga(LALIGA["Real_B"].points, LALIGA["Real_B"].wins, LALIGA["Real_B"].loses, LALIGA["Real_B"].draws, LALIGA["Real_B"].goals, LALIGA["Real_B"].power, LALIGA["Real_B"].goal_scored, LALIGA["Real_B"].club_array, LALIGA["Real_B"].course, LALIGA["Real_B"].name);
        data.LALIGA["Getafe"] = new la_liga(LALIGA["Getafe"].points, LALIGA["Getafe"].wins, LALIGA["Getafe"].loses, LALIGA["Getafe"].draws, LALIGA["Getafe"].goals, LALIGA["Getafe"].power, LALIGA["Getafe"].goal_scored, LALIGA["Getafe"].club_array, LALIGA["Getafe"].course, LALIGA["Getafe"].name);
        data.LALIGA["Espanyol"] = new la_liga(LALIGA["Espanyol"].points, LALIGA["Espanyol"].wins, LALIGA["Espanyol"].loses, LALIGA["Espanyol"].draws, LALIGA["Espanyol"].goals, LALIGA["Espanyol"].power, LALIGA["Espanyol"].goal_scored, LALIGA["Espanyol"].club_array, LALIGA["Espanyol"].course, LALIGA["Espanyol"].name);
        data.LALIGA["Levante"] = new la_liga(LALIGA["Levante"].points, LALIGA["Levante"].wins, LALIGA["Levante"].loses, LALIGA["Levante"].draws, LALIGA["Levante"].goals, LALIGA["Levante"].power, LALIGA["Levante"].goal_scored, LALIGA["Levante"].club_array, LALIGA["Levante"].course, LALIGA["Levante"].name);
        data.LALIGA["Valencia"] = new la_liga(LALIGA["Valencia"].points, LALIGA["Valencia"].wins, LALIGA["Valencia"].loses, LALIGA["Valencia"].draws, LALIGA["Valencia"].goals, LALIGA["Valencia"].power, LALIGA["Valencia"].goal_scored, LALIGA["Valencia"].club_array, LALIGA["Valencia"].course, LALIGA["Valencia"].name);
        data.LALIGA["Celta"] = new la_liga(LALIGA["Celta"].points, LALIGA["Celta"].wins, LALIGA["Celta"].loses, LALIGA["Celta"].draws, LALIGA["Celta"].goals, LALIGA["Celta"].power, LALIGA["Celta"].goal_scored, LALIGA["Celta"].club_array, LALIGA["Celta"].course, LALIGA["Celta"].name);
        data.LALIGA["Eibar"] = new la_liga(LALIGA["Eibar"].points, LALIGA["Eibar"].wins, LALIGA["Eibar"].loses, LALIGA["Eibar"].draws, LALIGA["Eibar"].goals, LALIGA["Eibar"].power, LALIGA["Eibar"].goal_scored, LALIGA["Eibar"].club_array, LALIGA["Eibar"].course, LALIGA["Eibar"].name);
        data.LALIGA["Real_S"] = new la_liga(LALIGA["Real_S"].points, LALIGA["Real_S"].wins, LALIGA["Real_S"].loses, LALIGA["Real_S"].draws, LALIGA["Real_S"].goals, LALIGA["Real_S"].power, LALIGA["Real_S"].goal_scored, LALIGA["Real_S"].club_array, LALIGA["Real_S"].course, LALIGA["Real_S"].name);
        data.LALIGA["Villarreal"] = new la_liga(LALIGA["Villarreal"].points, LALIGA["Villarreal"].wins, LALIGA["Villarreal"].loses, LALIGA["Villarreal"].draws, LALIGA["Villarreal"].goals, LALIGA["Villarreal"].power, LALIGA["Villarreal"].goal_scored, LALIGA["Villarreal"].club_array, LALIGA["Villarreal"].course, LALIGA["Villarreal"].name);
        data.LALIGA["Athletic_B"] = new la_liga(LALIGA["Athletic_B"].points, LALIGA["Athletic_B"].wins, LALIGA["Athletic_B"].loses, LALIGA["Athletic_B"].draws, LALIGA["Athletic_B"].goals, LALIGA["Athletic_B"].power, LALIGA["Athletic_B"].goal_scored, LALIGA["Athletic_B"].club_array, LALIGA["Athletic_B"].course, LALIGA["Athletic_B"].name);
        data.LALIGA["Rayo"] = new la_liga(LALIGA["Rayo"].points, LALIGA["Rayo"].wins, LALIGA["Rayo"].loses, LALIGA["Rayo"].draws, LALIGA["Rayo"].goals, LALIGA["Rayo"].power, LALIGA["Rayo"].goal_scored, LALIGA["Rayo"].club_array, LALIGA["Rayo"].course, LALIGA["Rayo"].name);
        // Pairs are copied two slots per pass, as in the other leagues, covering all of slots 0 to
        // 15 of the La Liga fixture list.
        for (int i=0; i<16; i=i+2)
        {
            data.laliga_clubs_array_string_save[i]= laliga_clubs_array_string[i]; 
            data.laliga_clubs_array_string_save[i+1]= laliga_clubs_array_string[i+1];
            
            // Logs the two names of each pair. A slot that is not a LALIGA key throws
            // KeyNotFoundException and ends the save.
            Debug.Log(LALIGA[laliga_clubs_array_string[i]].name + " " + LALIGA[laliga_clubs_array_string[i + 1]].name);
            
        }

        for (int i = 0; i < 16; i = i + 2)
        {
            // Checks even keys 0 to 14 only. A fixture without a prediction and every odd slot
            // keep their initial value in data.laliga_pre.
            if (laliga_predictions.TryGetValue(i, out _))
        
                data.laliga_pre[i] = laliga_predictions[i];
        }

        // The La Liga done, earned and happy values are copied unchanged.
        data.laliga_done = laliga_done;
        data.laliga_earned = laliga_earned;
        data.laliga_happy = laliga_happy;

        for (int i = 0; i < 16; i += 2)
        {
            // The last copy step. Eight results are taken from even indexes 0 to 14, and after it
            // every value is gathered, so only the file write remains.
            data.laliga_res[i] = laliga_results[i];
        }

        

		// BinaryFormatter writes the whole PlayerData graph, so PlayerData and every type it
		// reaches (ekstraklasa, premer_leuge, la_liga) must be marked [Serializable] or this call
		// throws. File.Create overwrites any earlier playerInfo.dat only now, once the data is
		// gathered, so every save replaces the whole previous state rather than merging with it.
		using (FileStream file = File.Create(Application.persistentDataPath + "/playerInfo.dat"))
			bf.Serialize(file, data);
	}
}
