// Plays the engine's part: stores the arguments as player preferences, loads the "Race" level,
// builds its scene's objects, sends the scripts their messages and prints what they show.
using System;
using System.Globalization;
using UnityEngine;

public class Program
{
    /// <summary>
    /// Builds a new object holding a single T, and sends it no message. Objects here start
    /// inactive, so the caller can fill in the script's fields before Load runs its Awake, OnEnable
    /// and Start.
    /// </summary>
    static T Add<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    // As a scene load does: Awake, then OnEnable as the object becomes active, then Start.
    static T Load<T>(T script) where T : Component
    {
        script.gameObject.SendMessage("Awake");
        // The stub sends OnEnable only when an object goes from inactive to active. Every object
        // from Add starts inactive, so OnEnable runs exactly once here.
        script.gameObject.SetActive(true);
        script.gameObject.SendMessage("Start");
        return script;
    }

    public static void Main(string[] args)
    {
        // Makes "0.7" parse as 0.7 and 0.5 print as "0.5" whatever the machine's locale, which the
        // tests' expected strings depend on.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        foreach (string arg in args)
        {
            // Each argument must contain '=' for pair[1] to exist. The count of 2 keeps any later
            // '=' inside the value.
            string[] pair = arg.Split('=', 2);
            // Int is tried first, so "120" is stored as an int and "0.7" as a float.
            // "Sensitivity=1" would also be stored as an int, and the stub's GetFloat would then
            // return 0 for it.
            if (int.TryParse(pair[1], out int whole))
            {
                PlayerPrefs.SetInt(pair[0], whole);
            }
            else if (float.TryParse(pair[1], out float number))
            {
                PlayerPrefs.SetFloat(pair[0], number);
            }
            else
            {
                PlayerPrefs.SetString(pair[0], pair[1]);
            }
        }
        // Sets the level name that the pause loop prints after each click.
        Application.LoadLevel("Race");

        GetPoints points = Add<GetPoints>("Points");
        // The label is wired before Load so that it is already in place when Awake and Start run.
        points.myLabel = Add<UILabel>("Label");
        Console.WriteLine("Points: " + Load(points).myLabel.text);

        GetRaceStatus race = Add<GetRaceStatus>("Race");
        race.myLabel = Add<UILabel>("Label");
        Console.WriteLine("Race: " + Load(race).myLabel.text + ", Win " + race.Win);

        GetRank rank = Add<GetRank>("Rank");
        rank.RankLabel = Add<UILabel>("Label");
        // These icons are never loaded and stay inactive, so any true in the printed flags was set
        // by the script.
        rank.myRankIcons = new[] { new GameObject("1"), new GameObject("2"), new GameObject("3") };
        Load(rank);
        Console.WriteLine("Rank: " + rank.RankLabel.text + ", icons " + string.Join(" ", Array.ConvertAll(rank.myRankIcons, i => i.activeSelf)));

        UILabel tip = Add<UILabel>("Tip");
        // Load sends its messages to every component on the object, so TipsLoader gets Awake and
        // Start even though Load is given the label.
        tip.gameObject.AddComponent<TipsLoader>().Tips = new[] { "Brake early.", "Win races to rank up." };
        Console.WriteLine("Tip: " + Load(tip).text);

        SensitivitySlider sensitivity = Add<SensitivitySlider>("Sensitivity");
        sensitivity.slider = Add<UISlider>("Slider");
        // Write, not WriteLine: the part after moving the slider completes this same output line.
        Console.Write("Sensitivity: " + Load(sensitivity).slider.value + ", stored " + PlayerPrefs.GetFloat("Sensitivity"));
        sensitivity.slider.value = 0.9f;
        // The object is hidden before the slider is zeroed and shown again afterwards. That sends
        // OnEnable, so the printed value shows what OnEnable puts back.
        sensitivity.gameObject.SendMessage("SetVal");
        sensitivity.gameObject.SetActive(false);
        sensitivity.slider.value = 0f;
        sensitivity.gameObject.SetActive(true);
        Console.WriteLine("; moved to 0.9 and shown again: " + sensitivity.slider.value);

        MissionManager missions = Add<MissionManager>("Missions");
        missions.MissionInUse = new[] { new GameObject("1"), new GameObject("2") };
        Console.WriteLine("Missions active: " + Array.TrueForAll(Load(missions).MissionInUse, m => m.activeSelf));

        InstructionCancel close = Add<InstructionCancel>("Close");
        close.InstructionManu = Load(Add<UILabel>("Instructions")).gameObject;
        // This camera object has no component, so nothing here receives a message sent to it.
        close.AnimCam = new GameObject("AnimCam");
        Load(close).OnClick();
        Console.WriteLine("InfoShown: " + PlayerPrefs.GetString("InfoShown") + ", open " + close.InstructionManu.activeSelf);

        // The pause menu's buttons, each with the flag that the scene sets on it, clicked in turn.
        InterstitialAd ad = Load(Add<InterstitialAd>("Interstitial Ad"));
        // The menu is never loaded, so it starts inactive.
        GameObject menu = new GameObject("Pause Menu");
        GameObject content = Load(Add<UILabel>("HUD")).gameObject;
        foreach (string flag in new[] { "Pause", "Resume", "Pause", "Restart", "Pause", "Main" })
        {
            PauseButton button = Add<PauseButton>(flag);
            button.PauseMenu = menu;
            button.MainContent = new[] { content };
            // PauseButton needs a public bool field named "is" plus the flag, such as isResume.
            // The time scale, audio pause, menu, HUD and ad counter carry over between clicks, so
            // each printed line shows the effects so far.
            typeof(PauseButton).GetField("is" + flag).SetValue(button, true);
            Load(button).OnClick();
            Console.WriteLine(flag + ": time " + Time.timeScale + ", audio paused " + AudioListener.pause + ", menu "
                + menu.activeSelf + ", HUD " + content.activeSelf + ", level " + Application.loadedLevelName
                + ", banners " + ad.bannersAsked);
        }
    }
}
