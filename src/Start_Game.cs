/*
 * Holds the main-menu actions that start or continue a game, along with the GPGSIds constants
 * naming achievement and leaderboard ids. Both start paths load build index 1 and record in
 * can_load whether saved progress should be restored, and only a continue keeps Load_gm alive
 * across the scene change.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public  static class GPGSIds
{

public const string achievement_malediwy = "ACHIEVEMENT_ID_MALEDIWY"; // achievement 

public const string achievement_sponsor_programu = "ACHIEVEMENT_ID_SPONSOR_PROGRAMU"; // achievement 

public const string achievement_przewrotki = "ACHIEVEMENT_ID_PRZEWROTKI"; // achievement 

public const string achievement_uefa = "ACHIEVEMENT_ID_UEFA"; // achievement UEFA

public const string achievement_na_ratunek_bialej_gwiazdzie = "ACHIEVEMENT_ID_NA_RATUNEK_BIALEJ_GWIAZDZIE"; // achievement 

public const string achievement_trawa_lecha = "ACHIEVEMENT_ID_TRAWA_LECHA"; // achievement

public const string achievement_who_is_slawek = "ACHIEVEMENT_ID_WHO_IS_SLAWEK"; // achievement 

public const string achievement_hawaje = "ACHIEVEMENT_ID_HAWAJE"; // achievement 

public const string leaderboard_earned_money = "LEADERBOARD_ID_EARNED_MONEY"; // leaderboard

public const string achievement_i_did_everything = "ACHIEVEMENT_ID_I_DID_EVERYTHING"; // achievement 

public const string achievement_neymar_show = "ACHIEVEMENT_ID_NEYMAR_SHOW"; // achievement 

public const string achievement_football_course = "ACHIEVEMENT_ID_FOOTBALL_COURSE"; // achievement 

public const string achievement_trawa_camp_nou = "ACHIEVEMENT_ID_TRAWA_CAMP_NOU"; // achievement

public const string achievement_dudelange = "ACHIEVEMENT_ID_DUDELANGE"; // achievement 

public const string achievement_my_the_biggest_dream = "ACHIEVEMENT_ID_MY_THE_BIGGEST_DREAM"; // achievement 

public const string achievement_hulk = "ACHIEVEMENT_ID_HULK"; // achievement 

}

public class Start_Game : MonoBehaviour 
{
    public GameObject Load_gm;
    Main_Menager mm;

    [HideInInspector]
    int score;
    public bool can_load;

    /// <summary>
    /// Assigned in Start, so it stays null until this component's Start has run.
    /// </summary>
    public static Start_Game instance;

    // Use this for initialization
    void Start () 
    {
        instance = this;
    }

    public void start_new_game()
    {
        // A new game destroys Load_gm and clears can_load before switching scenes.
        Destroy(Load_gm);
        can_load = false;
        SceneManager.LoadScene(1);
    }
    public void load_game()
    {
        can_load = true;
        SceneManager.LoadScene(1);
        // LoadScene completes on the next frame, so marking Load_gm here still keeps it through
        // the switch into scene 1.
        DontDestroyOnLoad(Load_gm);
    }
    public void exit_game()
    {
        // Application.Quit has no effect when running in the editor.
        Application.Quit();
    }
}
