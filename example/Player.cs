// Does the Unity player's part with the stand-ins in stubs/: loads scene 0 (the menu) and scene 1
// (the game), calls Start once and Update every frame, runs coroutines on a clock, turns typed
// lines into button clicks and prints what changed on screen. See README for the typed lines.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Keeps one running session: Load swaps in the scene's component, Type runs a line against it and
/// moves frames on, and Print reports differences against the shown snapshot.
/// </summary>
public class Player
{
    // Seconds of game time in one frame.
    public const double FrameLength = 0.25;
    /// <summary>
    /// Lets Call find Start and Update whether the game declares them public or private.
    /// </summary>
    const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>
    /// The current scene's component; Type, Click, Call and Things all reflect over it, and each
    /// Load replaces it.
    /// </summary>
    public MonoBehaviour script;
    /// <summary>
    /// Set only through Application.quitting; once true, Main reads no more lines and Type advances
    /// no more frames.
    /// </summary>
    public bool quit;
    // What the screen shows, by label, as last printed (a text's colour after a tab).
    public readonly Dictionary<string, string> shown = new Dictionary<string, string>();
    /// <summary>
    /// Null until the game scene first loads, and Print lists sounds only while it is set.
    /// </summary>
    AudioSource audio;
    /// <summary>
    /// Lines gathered since the last Print, such as scene loads and unmatched clicks; Print appends
    /// the changes to them and then empties it.
    /// </summary>
    readonly List<string> screen = new List<string>();

    public Player()
    {
        // With the invariant culture, "wait 1.5" parses and printed numbers use a dot, whatever
        // the machine's locale.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Application.quitting += () => quit = true;
        // Adds "scene: 0" to screen, so Main's first Print shows it.
        Load(0);
    }

    public static void Main()
    {
        Player player = new Player();
        player.Print().ForEach(Console.WriteLine);
        string line;
        // Stops at the end of input or right after a line that made the game quit.
        while (!player.quit && (line = Console.ReadLine()) != null)
            player.Type(line).ForEach(Console.WriteLine);
    }

    // One typed line: a click, `type FIELD TEXT` or `wait S`; returns the screen lines that follow.
    public List<string> Type(string line)
    {
        // At most three words, so text after a type line keeps its spaces: "type name Jan Nowak"
        // gives "type", "name" and "Jan Nowak".
        string[] words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        // Every line advances at least one frame; only wait changes the count.
        int frames = 1;
        Run(() =>
        {
            // "wait 1.5" gives 1.5 / 0.25 = 6 frames, while "wait 0.1" rounds to 0 frames and
            // moves no time.
            if (words.Length > 1 && words[0] == "wait")
                frames = (int)Math.Round(double.Parse(words[1]) / FrameLength);
            else if (words.Length > 1 && words[0] == "type")
                ((GameObject)script.GetType().GetField(words[1]).GetValue(script)).GetComponent<InputField>().text = words.Length > 2 ? words[2] : "";
            else if (words.Length > 0)
                Click(words[0], words.Skip(1).Select(int.Parse).ToArray());
        });
        // LoadScene only records the index, so the scene changes here, after the click returns,
        // and the new scene's Start runs before the frames below.
        if (SceneManager.requested >= 0)
            Load(SceneManager.requested);
        // Each frame moves the clock first, so a coroutine due at the new time resumes in the same
        // frame as Update.
        for (int i = 0; i < frames && !quit; i++)
        {
            MonoBehaviour.time += FrameLength;
            // Update and the coroutines each get their own Run, so an exception in one does not
            // skip the other.
            Run(() => Call("Update"));
            Run(script.ResumeCoroutines);
        }
        return Print();
    }

    void Click(string name, int[] numbers)
    {
        // Only public instance methods act as buttons; a name with overloads makes GetMethod
        // throw, which the caller's Run logs.
        MethodInfo method = script.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.Instance);
        // The number count must match the parameter count, so "buy_book" alone never reaches
        // buy_book(int).
        if (method == null || method.GetParameters().Length != numbers.Length)
            screen.Add("no button calls " + name + (numbers.Length > 0 ? " with a number" : ""));
        else
            Run(() => method.Invoke(script, method.GetParameters().Select((p, i) => Convert.ChangeType(numbers[i], p.ParameterType)).ToArray()));
    }

    void Call(string name)
    {
        // A scene without the method is skipped silently.
        MethodInfo method = script.GetType().GetMethod(name, Members);
        if (method != null)
            method.Invoke(script, null);
    }

    // As Unity does, an exception is logged and the game goes on.
    static void Run(Action action)
    {
        // For reflection calls the inner exception is printed, so the log names the game's own
        // failure and not the wrapper.
        try { action(); }
        catch (Exception e) { Console.Error.WriteLine(e is TargetInvocationException ? e.InnerException : e); }
    }

    void Load(int scene)
    {
        // Cleared first, so a LoadScene made by the new scene's Start stays pending until the next
        // Type.
        SceneManager.requested = -1;
        // Any index other than 0 builds the game scene.
        GameObject holder = new GameObject(scene == 0 ? "Menu" : "Game");
        if (scene == 0)
        {
            Start_Game menu = holder.AddComponent<Start_Game>();
            menu.Load_gm = holder;
            script = menu;
        }
        else
        {
            audio = holder.AddComponent<AudioSource>();
            script = holder.AddComponent<Main_Menager>();
            // Fill runs before Start, so Start finds every Unity-typed public field already set.
            Fill(script);
        }
        // Refilled from the new scene's starting values, so later prints report only what Start
        // and later steps change.
        shown.Clear();
        foreach (KeyValuePair<string, string> thing in Things())
            shown[thing.Key] = thing.Value;
        screen.Add("scene: " + scene);
        Run(() => Call("Start"));
    }

    // Every public field gets a new object of its type, joined as the game scene joins them; a
    // lone GameObject is a panel that the game shows when needed, so it starts hidden.
    static void Fill(MonoBehaviour game)
    {
        // DeclaredOnly limits this to fields the game class itself declares; fields of non-Unity
        // types such as int or string are skipped.
        foreach (FieldInfo field in game.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            Type type = field.FieldType.IsArray ? field.FieldType.GetElementType() : field.FieldType;
            if (!typeof(UnityEngine.Object).IsAssignableFrom(type))
                continue;
            if (!field.FieldType.IsArray)
            {
                object made = Make(type, field.Name);
                // Only single GameObject fields start hidden; array elements and components stay
                // active.
                if (made is GameObject panel)
                    panel.SetActive(false);
                field.SetValue(game, made);
                continue;
            }
            // Element names carry their index: "memes" gets 10 objects named memes[0] to memes[9].
            Array array = Array.CreateInstance(type, Length(field.Name));
            for (int i = 0; i < array.Length; i++)
                array.SetValue(Make(type, field.Name + "[" + i + "]"), i);
            field.SetValue(game, array);
        }
        // Each league's X_buttons and X_draws are given the GameObjects of the X_buttons_buttons
        // and X_draws_buttons Button arrays, so both fields name the same objects; this needs the
        // loop above to have filled those arrays first.
        foreach (string league in new[] { "ekstraklasa", "premierleuge", "laliga" })
            foreach (string buttons in new[] { "_buttons", "_draws" })
                game.GetType().GetField(league + buttons).SetValue(game,
                    ((Button[])game.GetType().GetField(league + buttons + "_buttons").GetValue(game)).Select(b => b.gameObject).ToArray());
        // InputFields here are what type lines write into, and the Slider makes Show print
        // job_level_gameObject as a number instead of shown or hidden.
        foreach (string field in new[] { "to_pay_game_object", "premierleuge_to_pay_game_object", "laliga_to_pay_game_object" })
            ((GameObject)game.GetType().GetField(field).GetValue(game)).AddComponent<InputField>();
        ((GameObject)game.GetType().GetField("job_level_gameObject").GetValue(game)).AddComponent<Slider>();
        ((GameObject)game.GetType().GetField("Mem_G").GetValue(game)).AddComponent<Image>();
    }

    static object Make(Type type, string name)
    {
        // A component can't exist alone, so it is added to a fresh GameObject of the same name,
        // through an AddComponent made generic for the runtime type.
        if (type == typeof(GameObject))
            return new GameObject(name);
        if (typeof(Component).IsAssignableFrom(type))
            return typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(new GameObject(name), null);
        // Any other Unity object, such as a Sprite or AudioClip, comes from its parameterless
        // constructor.
        UnityEngine.Object blank = (UnityEngine.Object)Activator.CreateInstance(type);
        blank.name = name;
        return blank;
    }

    // As many elements as the game's code indexes.
    static int Length(string name)
    {
        // The first match wins: "laliga_podium_stats_text" gives 12, "laliga_draws_buttons" gives
        // 8, and "laliga_table_draws" contains "table", so it falls through to 16.
        if (name.EndsWith("gameObjects"))
            return 0;
        if (name == "rate_for_hour")
            return 2;
        if (name == "memes")
            return 10;
        if (name.Contains("podium"))
            return name.Contains("stats") ? 12 : 3;
        if (name.Contains("draw") && !name.Contains("table"))
            return 8;
        if (name.Contains("challenge"))
            return 14;
        return name.Contains("food") ? 13 : 16;
    }

    // What is on screen, by the label of the field that holds it.
    IEnumerable<KeyValuePair<string, string>> Things()
    {
        // A plain field yields its bare name, and an array yields one label per element such as
        // memes[3].
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            object value = field.GetValue(script);
            // A null field becomes a one-element array holding null, which Show turns into null,
            // so it is skipped.
            Array array = value as Array ?? new[] { value };
            for (int i = 0; i < array.Length; i++)
            {
                string seen = Show(array.GetValue(i));
                if (seen != null)
                    yield return new KeyValuePair<string, string>(field.Name + (value is Array ? "[" + i + "]" : ""), seen);
            }
        }
    }

    static string Show(object thing)
    {
        switch (thing)
        {
            // Escaped newlines keep each value on one printed line, and the tab lets Print tell
            // the text from its colour.
            case Text text: return text.text.Replace("\n", "\\n") + "\t" + Hex(text.color);
            // An image's colour follows a space rather than a tab, so Print treats it as part of
            // the value.
            case Image image: return (image.sprite == null ? "none" : image.sprite.name) + " " + Hex(image.color);
            case Slider slider: return slider.value.ToString();
            case Button button: return button.enabled ? "enabled" : "disabled";
            case GameObject game:
                Slider on = game.GetComponent<Slider>();
                // A GameObject carrying a Slider prints the slider's value; any other prints its
                // own active flag.
                return on != null ? Show(on) : game.activeSelf ? "shown" : "hidden";
            default: return null;
        }
    }

    static string Hex(Color c)
    {
        // Each channel from 0..1 is scaled to 0..255 and written as two hex digits, in r, g, b, a
        // order: Color.green (0, 1, 0, 1) gives "#00FF00FF".
        return "#" + string.Concat(new[] { c.r, c.g, c.b, c.a }.Select(f => ((int)Math.Round(f * 255)).ToString("X2")));
    }

    // The lines for what changed since the last print, and the sounds played since.
    public List<string> Print()
    {
        foreach (KeyValuePair<string, string> thing in Things())
        {
            // A label not seen before leaves was null, so it always prints.
            shown.TryGetValue(thing.Key, out string was);
            if (was == thing.Value)
                continue;
            string[] now = thing.Value.Split('\t');
            // The colour is printed only for a text that is new or whose colour changed:
            // "Hi\t#FF0000FF" after "Hi\t#00FF00FF" prints "label: Hi #FF0000FF".
            bool recoloured = now.Length > 1 && (was == null || was.Split('\t')[1] != now[1]);
            screen.Add(thing.Key + ": " + now[0] + (recoloured ? " " + now[1] : ""));
            // Updating shown here keeps each change from printing twice.
            shown[thing.Key] = thing.Value;
        }
        if (audio != null)
        {
            // Sounds follow the field changes in the order played and are cleared, so each is
            // reported once.
            screen.AddRange(audio.played.Select(clip => "sound: " + clip.name));
            audio.played.Clear();
        }
        // The copy is returned because screen is emptied for the next lines.
        List<string> lines = new List<string>(screen);
        screen.Clear();
        return lines;
    }
}
