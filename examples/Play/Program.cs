/*
 * Host example: does Unity's part for the game. It creates the persistent managers, registers a
 * builder for each scene that lays out its objects and fills the scripts' fields as the Inspector
 * would, loads the title, then carries out one command a line from standard input:
 *   tap OBJECT METHOD [NUMBER]   a button's On Click on the active object of that name
 *   slide OBJECT VALUE           drags the Slider on that object
 *   wait SECONDS                 runs frames of 1/30 s
 *   net on|off, lang NAME, platform NAME   the device's network, language and platform
 *   show                         the scene, its objects and the flags that are set
 * When input ends it quits as an app does, saving PlayerPrefs.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Every command acts on the engine's global objects, scenes and clock, so Boot must run before any
/// call to Run.
/// </summary>
public static class Host
{
    public static void Main()
    {
        Boot();
        for (string line; (line = Console.ReadLine()) != null;)
            Run(line);
        // SetInt only changes values in memory, so anything the game stored in PlayerPrefs reaches
        // the file here, once input has ended.
        PlayerPrefs.Save();
    }

    public static void Boot()
    {
        // Created before any scene. These three survive later loads only because their Awake calls
        // DontDestroyOnLoad. AddComponent runs Awake at once, and LoadScene destroys every object
        // not so kept.
        new GameObject("FlagManager").AddComponent<FlagManager>();
        new GameObject("FadeManager").AddComponent<FadeManager>();
        var audio = new GameObject("AudioManager");
        audio.AddComponent<AudioSource>();
        // 41 clips named se0 to se40 cover PlaySE indices 0 to 40. Their names are what the
        // "[sound] seN" lines print.
        audio.AddComponent<AudioManager>().se = Enumerable.Range(0, 41).Select(i => new AudioClip { name = "se" + i }).ToArray();
        // LoadScene looks its name up here and runs the builder at once, so a scene must be
        // registered before it is loaded.
        SceneManager.builders["title"] = Title;
        SceneManager.builders["room1"] = Room;
        SceneManager.builders["ending1"] = SceneManager.builders["ending2"] = SceneManager.builders["badending1"] = Ending;
        // The title's objects exist once this returns, but their Start methods run only on the
        // first frame, which means the first wait command.
        SceneManager.LoadScene("title");
    }

    static void Title()
    {
        Add<MovesTitle>();
        var localizer = Add<TextLocalizer>();
        localizer.JapaneseText = "Japanese title";
        localizer.JapaneseFontSize = 48;
        localizer.koreanText = "Korean title";
        var text = localizer.gameObject.AddComponent<Text>();
        text.text = "Title";
        text.fontSize = 40;
        Add<NowNetwork>();
        new GameObject("on1").AddComponent<Image>();
        Add<Se_go>().noSE = 3;
    }

    static void Room()
    {
        // These objects are made before any Add, because Add binds a field to an active object of
        // the same name. A field named PanelRooms in every script added later then shares this one
        // object rather than getting its own.
        string[] shared = { "PanelRooms", "PanelItems" };
        foreach (var name in shared.Concat(Enumerable.Range(1, 10).SelectMany(i => new[] { "Waku" + i, "Slot" + i })))
            new GameObject(name);
        // PanelItems starts at x = -1500, the position the item tests expect a closed zoom to
        // return to.
        GameObject.Find("PanelItems").transform.localPosition = new Vector3(-1500, 0);
        Add<Moves>();
        Add<MoveAboutItems>();
        var box = Add<ItemBox>();
        box.Slots = Enumerable.Range(1, 10).Select(i => GameObject.Find("Slot" + i)).ToArray();
        box.Waku = Enumerable.Range(1, 10).Select(i => GameObject.Find("Waku" + i)).ToArray();
        // This must follow the lookups above: Find sees only active objects, so after this line
        // Find("Waku1") would give null.
        Array.ForEach(box.Waku, waku => waku.SetActive(false));
        var window = Add<MovesWindow>();
        // These windows got new objects from Add (no shared object has their names); here they get
        // their starting x offsets.
        window.Howto.localPosition = new Vector3(-3000, 0);
        window.Storywindow.localPosition = new Vector3(-7500, 0);
        window.MenuWindow.localPosition = new Vector3(3000, 0);
        window.SNSwindow.localPosition = new Vector3(-6000, 0);
        Add<No46Amime1>();
        Add<No46Amime2>();
        Add<No46Amime3>();
        Add<No46Amime4>();
        Add<No46Amime5>();
        Add<No46Amime6>();
        var bgm = Add<BgmManager>();
        bgm.BgmWindow.localPosition = new Vector3(-4500, 0);
        // AudioSource and Slider fields are not filled by Add, which handles only GameObject and
        // RectTransform fields, so they are made here.
        bgm.AudioSource_BGM = new GameObject("BgmManager.AudioSource_BGM").AddComponent<AudioSource>();
        bgm.AudioSource_BGM.clip = new AudioClip { name = "bgm" };
        bgm.slider3 = new GameObject("BgmManager.slider3").AddComponent<Slider>();
        Add<AdmobHeader>().adUnitId = "banner-top";
        Add<AdmobFooter>().adUnitId = "banner-bottom";
        Add<sns>();
        Add<Se_go2>().noSE = 40;
        // Made before Add<nowload>() so that a GameObject or RectTransform field named NowLoading
        // in a later Add binds to this object.
        new GameObject("NowLoading");
        Add<nowload>().Del_time = 3;
    }

    static void Ending()
    {
        Add<MoveEnd>();
        var music = Add<EndSystem>().gameObject.AddComponent<AudioSource>();
        music.clip = new AudioClip { name = "ending" };
        Add<Seane_move>().nextScene = "title";
    }

    // Puts T on an object named after it. A GameObject or RectTransform field gets the active object
    // of the field's name where the scene has one (the shared panels), else a new one named T.field.
    static T Add<T>() where T : MonoBehaviour, new()
    {
        var script = new GameObject(typeof(T).Name).AddComponent<T>();
        // GetFields with no flags lists public fields only, so private fields are never filled.
        foreach (var field in typeof(T).GetFields().Where(f => f.FieldType == typeof(GameObject) || f.FieldType == typeof(RectTransform)))
        {
            // Where several active objects share the name, Find returns the first one created.
            var target = GameObject.Find(field.Name) ?? new GameObject(typeof(T).Name + "." + field.Name);
            field.SetValue(script, field.FieldType == typeof(GameObject) ? target : target.transform);
        }
        return script;
    }

    public static void Run(string line)
    {
        // Empty entries are dropped, so repeated spaces do no harm and a blank line does nothing.
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return;
        // Any failure, from parsing or from the game's own code, is printed, and input goes on
        // with the next line.
        try
        {
            switch (words[0])
            {
                case "tap":
                    Tap(words);
                    break;
                case "slide":
                    var slider = Find(Word(words, 1, "an object")).GetComponent<Slider>();
                    (slider ?? throw new ArgumentException(words[1] + " has no slider")).value = Number(Word(words, 2, "a value"));
                    break;
                case "wait":
                    // Seconds are turned into a rounded count of 1/30 s frames: "wait 0.1" runs 3
                    // frames, while "wait 0.01" or a negative value runs none.
                    for (int frames = (int)Math.Round(Number(Word(words, 1, "seconds")) * 30); frames > 0; frames--)
                        Engine.Frame(1f / 30);
                    break;
                case "net":
                    Application.internetReachability = Word(words, 1, "on or off") switch
                    {
                        "on" => NetworkReachability.ReachableViaLocalAreaNetwork,
                        "off" => NetworkReachability.NotReachable,
                        _ => throw new ArgumentException("net takes on or off"),
                    };
                    break;
                case "lang":
                    // Names must match the enum's members, such as Japanese. A digit string also
                    // parses, as a number.
                    Application.systemLanguage = Enum.Parse<SystemLanguage>(Word(words, 1, "a language"));
                    break;
                case "platform":
                    Application.platform = Enum.Parse<RuntimePlatform>(Word(words, 1, "a platform"));
                    break;
                case "show":
                    Show();
                    break;
                default:
                    throw new ArgumentException("unknown command " + words[0]);
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("cannot: " + line.Trim() + ": " + e.Message);
        }
    }

    static void Tap(string[] words)
    {
        var target = Find(Word(words, 1, "an object"));
        string name = Word(words, 2, "a method");
        // Components are searched in the order they were added, and the first script with a public
        // method of that name is the one called.
        foreach (var script in target.GetComponents<MonoBehaviour>())
        {
            var method = script.GetType().GetMethod(name);
            if (method == null)
                continue;
            // Every parameter gets the same word-3 number, converted to its type: "tap ItemBox
            // SelectItem 3" passes int 3. 2.5 would convert to 2, since Convert rounds halves to
            // even. A method with no parameters never reads word 3.
            var args = method.GetParameters()
                .Select(p => Convert.ChangeType(Number(Word(words, 3, "a number")), p.ParameterType)).ToArray();
            // DoNotWrapExceptions lets the game's own exception reach Run's catch with its
            // message, not a TargetInvocationException.
            method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
            return;
        }
        // Also reached when the object carries no MonoBehaviour at all.
        throw new ArgumentException(words[1] + " has no method " + name);
    }

    /// <summary>
    /// Only active objects are found, so a hidden button cannot be tapped.
    /// </summary>
    static GameObject Find(string name) =>
        GameObject.Find(name) ?? throw new ArgumentException("no active object named " + name);

    static string Word(string[] words, int index, string what) =>
        index < words.Length ? words[index] : throw new ArgumentException(words[0] + " needs " + what);

    /// <summary>
    /// The invariant culture makes "0.5" parse the same on every system locale.
    /// </summary>
    static float Number(string word) => float.Parse(word, CultureInfo.InvariantCulture);

    static void Show()
    {
        Console.WriteLine("scene " + SceneManager.loadedScene + ", fade " + FadeManager.Instance.fadeLevel.ToString("0.00", CultureInfo.InvariantCulture));
        // Objects are listed in creation order, hidden ones included. Destroyed ones are gone from
        // the list.
        foreach (var gameObject in Engine.Objects)
        {
            var position = gameObject.transform.localPosition;
            string line = FormattableString.Invariant($"  {gameObject.name}: {(gameObject.activeSelf ? "active" : "hidden")} at ({position.x:0.##}, {position.y:0.##})");
            if (gameObject.GetComponent<Text>() is Text text)
                line += $", text \"{text.text}\" size {text.fontSize}";
            if (gameObject.GetComponent<Image>() is Image image)
                line += ", image " + (image.enabled ? "on" : "off");
            if (gameObject.GetComponent<Slider>() is Slider slider)
                line += FormattableString.Invariant($", slider {slider.value}");
            if (gameObject.GetComponent<AudioSource>() is AudioSource audio)
                line += FormattableString.Invariant($", audio {(audio.isPlaying ? "playing" : "stopped")} volume {audio.volume}");
            Console.WriteLine(line);
        }
        // Prints the index of each flag that is true.
        Console.WriteLine("flags set: " + string.Join(" ", Enumerable.Range(0, FlagManager.Instance.flags.Length).Where(i => FlagManager.Instance.flags[i])));
    }
}
