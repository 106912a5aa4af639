/*
 * Declares the state of a Unity MonoBehaviour for a game about money, hunger, health, happiness,
 * work and betting on three football leagues. Public fields are scene objects, texts, sprites,
 * sliders and sounds that Unity serializes and shows in the Inspector. Private fields hold the
 * running game values. Each league gets the same set of arrays, text slots and dictionaries,
 * prefixed ekstraklasa (often unprefixed), premierleuge or laliga.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Main_Menager : MonoBehaviour
{
    /// <summary>
    /// The three *_to_pay_game_object fields sit beside the private InputFields to_pay,
    /// premierleuge_to_pay and laliga_to_pay, one per league.
    /// </summary>
    public GameObject car_in_left, car_in_right, job_level_gameObject, to_pay_game_object, premierleuge_to_pay_game_object, laliga_to_pay_game_object;
    public GameObject[] food;
    public GameObject Mem, Mem_G, Healt_p_or_m, Food_p_or_m, Happy_p_or_m, dead,
        info_what_began, Night, Saved_GM, Save_and_exit;
    public GameObject[] buy_challenge;
    public GameObject ekstraklasa_results, premierleugee_results, laligaa_results,
        ekstraklasa_beat_locked, ekstraklasa_results_locked, ekstraklasa_table_locked,
        premierleuge_beat_locked, premierleuge_results_locked, premierleuge_table_locked,
        laliga_beat_locked, laliga_results_locked, laliga_table_locked;
    /// <summary>
    /// Each line of these arrays is one league's block, in the same order for all three:
    /// gameObjects, buttons, draws and beat_gameobjects.
    /// </summary>
    public GameObject[] ekstraklasa_gameObjects, ekstraklasa_buttons, ekstraklasa_draws, ekstraklasa_beat_gameobjects,
        premierleuge_gameObjects, premierleuge_buttons, premierleuge_draws, premierleuge_beat_gameobjects,
        laliga_gameObjects, laliga_buttons, laliga_draws, laliga_beat_gameobjects;
    public GameObject ekstraklasa_podium, premierleuge_podium, laliga_podium;
    /// <summary>
    /// These Button arrays repeat the buttons and draws groups of each league as Button components
    /// rather than GameObjects.
    /// </summary>
    public Button[] ekstraklasa_buttons_buttons, ekstraklasa_draws_buttons, premierleuge_buttons_buttons, premierleuge_draws_buttons,
        laliga_buttons_buttons, laliga_draws_buttons;
    public Text shop_assistant_text, Money_in_corner, Hungry_in_corner, Happy_in_corner, Healt_in_corner, possible_win_text, amount_course_text, Timer, week_day_text,
        Healt_p_or_m_text, Food_p_or_m_text, Happy_p_or_m_text, Why_dead, What_began;
    public Text[] challenges, rate_for_hour, amount_of_food, course_text, draw_text, premierleuge_course_text, premierleuge_draw_text, laliga_course_text, laliga_draw_text;
    public Text[] ekstraklasa_team_names, ekstraklasa_table_wins, ekstraklasa_table_loses, ekstraklasa_table_draws, ekstraklasa_table_points, ekstraklasa_table_goals,
        ekstraklasa_table_round, ekstraklasa_results_names;
    public Text ekstraklasa_win_or_lose_results;
    public Text[] ekstraklasa_results_scores, ekstraklasa_podium_text, ekstraklasa_podium_stats_text;
    public Text premierleuge_possible_win_text, premierleuge_amount_course_text;
    public Text[] premierleuge_team_names, premierleuge_table_wins, premierleuge_table_loses, premierleuge_table_draws, premierleuge_table_points,
        premierleuge_table_goals, premierleuge_table_round, premierleuge_results_names;
    public Text premierleuge_win_or_lose_results;
    public Text[] premierleuge_results_scores,
        premierleuge_podium_text, premierleuge_podium_stats_text;
    public Text laliga_possible_win_text, laliga_amount_course_text;
    public Text[] laliga_team_names, laliga_table_wins, laliga_table_loses, laliga_table_draws, laliga_table_points, laliga_table_goals,
        laliga_table_round, laliga_results_names;
    public Text laliga_win_or_lose_results;
    public Text[] laliga_results_scores, laliga_podium_text, laliga_podium_stats_text;
    /// <summary>
    /// Forty-eight club sprites, sixteen per league in declaration order: the first two lines are
    /// ekstraklasa clubs, the next two premierleuge, the last two laliga.
    /// </summary>
    public Sprite Wisla_P, Zaglebie_L, Gornik_Z, Arka_G, Cracovia, Zaglebie_S, Wisla_K, Jagiellonia_B,
        Lech_P, Korona_K, Lechia_G, Legia_W, Piast_G, Miedz_L, Pogon_S, Slask_W,
        Liverpool, Man_City, Tottenham, Chelsea, Arsenal, Man_Utd, Leicester, Wolverhampton,
        Watford, Everton, West_Ham, Brighton, Crystal_Palace, Newcastle, Cardiff, Southampton,
        Barcelona, Atletico_M, Sevilla, Real_M, Deportivo_A, Real_B, Getafe, Espanyol,
        Levante, Valencia, Celta, Eibar, Real_S, Villarreal, Athletic_B, Rayo;
    /// <summary>
    /// Odds and possible winnings, one pair per league, use double rather than the float used for
    /// team chances.
    /// </summary>
    private double rounded_draw, amout_course, amount_possibe_win,
        premierleuge_amout_course, premierleuge_amount_possibe_win,
        laliga_amout_course, laliga_amount_possibe_win;
    /// <summary>
    /// All of these flags start false because C# bool fields default to false.
    /// </summary>
    private bool can_buy, ekstraklasa_akcepted, premierleuge_akcepted, laliga_akcepted,
        deaded, slept;
    /// <summary>
    /// Sized 14 at construction; indexing past 13 throws IndexOutOfRangeException.
    /// </summary>
    private int[] challenge_done = new int[14];
    public bool can_load;
    /// <summary>
    /// Thirteen food counters, each starting at 0.
    /// </summary>
    int[] amount_of_food_int = new int[13];
    public AudioClip buy_something, no_money, now_you_are_dead, yawning, rooster;
    private AudioSource audioS;
    /// <summary>
    /// Private with no SerializeField, so Unity never fills it from the Inspector; it stays null
    /// until code assigns it, and the same holds for audioS and the InputFields below.
    /// </summary>
    private Slider job_level_slider;
    public Slider health_level_slider, food_level_slider, happy_level_slider;
    /// <summary>
    /// A new game starts with 100 money, hunger, health and happiness, at work level 1, salary 1
    /// and week day 1.
    /// </summary>
    private int money = 100, hungry = 100, healt = 100, happy = 100, work_level = 1, salary = 1, week_day = 1;
    private float full, timer = 0;
    public Image mem;
    private InputField to_pay, premierleuge_to_pay, laliga_to_pay;
    private string between, btw;
    /// <summary>
    /// As a serialized public array, the Inspector's saved array replaces this ten-slot initializer
    /// when the component loads; the same applies to the 17-slot image arrays below.
    /// </summary>
    public Sprite[] memes = new Sprite[10];
    public Image[] ekstraklasa_button_images, ekstraklasa_draw_images, ekstraklasa_table_images,
        ekstraklasa_results_images, ekstraklasa_beat_image, ekstraklasa_beat_buttons, ekstraklasa_beat_draws, ekstraklasa_podium_image,
        premierleuge_button_images, premierleuge_draw_images, premierleuge_table_images,
        premierleuge_results_images, premierleuge_beat_image, premierleuge_beat_buttons, premierleuge_beat_draws, premierleuge_podium_image,
        laliga_button_images, laliga_draw_images, laliga_table_images,
        laliga_results_images, laliga_beat_image, laliga_beat_buttons, laliga_beat_draws, laliga_podium_image;
    /// <summary>
    /// draw_cours has no initializer and so starts at 0 like the two chances.
    /// </summary>
    private float first_team_chance = 0, second_team_chance = 0, draw_cours;
    /// <summary>
    /// Each of these three arrays holds 16 null slots until team objects are created, so reading a
    /// member of a slot before then throws NullReferenceException.
    /// </summary>
    private ekstraklasa[] ekstra = new ekstraklasa[16];
    private premer_leuge[] premier = new premer_leuge[16];
    private la_liga[] lalig = new la_liga[16];
    private int premierleuge_wait = 0, laliga_wait = 0, all_players_money = 0;
    /// <summary>
    /// Goals, price and loop counters all default to 0.
    /// </summary>
    int first_teams_goals, second_team_goals, price, who_wins, draw_count_in_loop;
    int ekstraklasa_round, premierleuge_round, laliga_round;
    /// <summary>
    /// The int-to-string maps, one per league, start empty; reading a missing key with the indexer
    /// throws KeyNotFoundException, and Add with a key already present throws ArgumentException.
    /// </summary>
    System.Collections.Generic.Dictionary<int, string> clubs_array_string
        = new System.Collections.Generic.Dictionary<int, string>();
    /// <summary>
    /// Per-league int-to-int maps for predictions and results, empty at start with the same
    /// missing-key and duplicate-key behaviour.
    /// </summary>
    System.Collections.Generic.Dictionary<int, int> predictions
        = new System.Collections.Generic.Dictionary<int, int>();
    System.Collections.Generic.Dictionary<int, int> results
        = new System.Collections.Generic.Dictionary<int, int>();
    /// <summary>
    /// String-keyed lookup of team objects, repeated as PREMIER and LALIGA; keys are compared
    /// case-sensitively by the default string comparer.
    /// </summary>
    System.Collections.Generic.Dictionary<string, ekstraklasa> EKSTRA
        = new System.Collections.Generic.Dictionary<string, ekstraklasa>();
    System.Collections.Generic.Dictionary<int, string> premierleuge_clubs_array_string
        = new System.Collections.Generic.Dictionary<int, string>();
    System.Collections.Generic.Dictionary<int, int> premierleuge_predictions
        = new System.Collections.Generic.Dictionary<int, int>();
    System.Collections.Generic.Dictionary<int, int> premierleuge_results
        = new System.Collections.Generic.Dictionary<int, int>();
    System.Collections.Generic.Dictionary<string, premer_leuge> PREMIER
        = new System.Collections.Generic.Dictionary<string, premer_leuge>();
    System.Collections.Generic.Dictionary<int, string> laliga_clubs_array_string
        = new System.Collections.Generic.Dictionary<int, string>();
    System.Collections.Generic.Dictionary<int, int> laliga_predictions
        = new System.Collections.Generic.Dictionary<int, int>();
    System.Collections.Generic.Dictionary<int, int> laliga_results
        = new System.Collections.Generic.Dictionary<int, int>();
    System.Collections.Generic.Dictionary<string, la_liga> LALIGA
        = new System.Collections.Generic.Dictionary<string, la_liga>();
    /// <summary>
    /// Unlike the other flags, started begins true.
    /// </summary>
    private bool started = true;
    /// <summary>
    /// Three Google Mobile Ads interstitial handles with no initializer, each null until created.
    /// </summary>
    GoogleMobileAds.Api.InterstitialAd interstitial1, interstitial2, interstitial3;
    public Image[] ekstraklasa_images = new Image[17];
    public Image[] premierleuge_images = new Image[17];
    public Image[] laliga_images = new Image[17];
    /// <summary>
    /// Per-league completion counters starting at 0.
    /// </summary>
    int ekstraklasa_done = 0, premierleuge_done = 0, laliga_done = 0;
    /// <summary>
    /// ekstraklasa_earned and ekstraklasa_happy, and the premierleuge and laliga pairs below, have
    /// no initializer and start at 0.
    /// </summary>
    int ekstraklasa_earned;
    int ekstraklasa_happy;
    int premierleuge_earned;
    int premierleuge_happy;
    int laliga_earned;
    int laliga_happy;
}
