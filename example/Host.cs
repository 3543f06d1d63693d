// The example host: does Unity's part for the game's scripts on the Unity stand-in. It builds the
// scenes in build order, starts at the intro, reads one command a line from standard input, runs
// a frame after each and prints what the player would see and hear.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using UnityEngine;

public static class Host
{
    // Seconds of one frame.
    public const float Step = 0.05f;

    public static void Main()
    {
        Start();
        Console.Write(Show());
        string command;
        while (!Engine.HasQuit && (command = Console.ReadLine()) != null)
        {
            try
            {
                Run(command);
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e.Message);
            }
            Console.Write(Show());
        }
    }

    /// <summary>
    /// Scenes go in build order, so each list index is the level index that LoadLevel(int) and
    /// loadedLevel use: intro is 0, menupu3 1, levelMenu 2, level1new 3, level2 to level30 are 4 to
    /// 32, and final is 33; Boot then loads index 0.
    /// </summary>
    public static void Start()
    {
        Screen.width = 1280;
        Screen.height = 720;
        Engine.Scenes.Clear();
        Scene("intro", () => Add("introgecis"));
        Scene("menupu3", Menu);
        Scene("levelMenu", () => Add("quit"));
        Scene("level1new", () => Level(1));
        for (int n = 2; n <= 30; n++)
        {
            // The copy gives each lambda its own number; the for loop's variable is shared by all
            // closures and would read 31 in every scene.
            int level = n;
            Scene("level" + n, () => Level(level));
        }
        Scene("final", () => Add("l"));
        Engine.Boot();
    }

    public static void Run(string command)
    {
        // Empty words are dropped, so an empty line leaves words empty and words[0] throws, which
        // Main prints as an error.
        string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        int frames = 1;
        switch (words[0])
        {
            case "load":
                Engine.Load(words[1]);
                break;
            case "wait":
                // Seconds become whole frames of Step, at least one: wait 2.1 gives 42 frames and
                // wait 0.01 gives 1. Engine.Frame scales each step by Time.timeScale, so with
                // timeScale 0 frames still run but game time stands still.
                frames = Math.Max(1, (int)Math.Round(float.Parse(words[1], CultureInfo.InvariantCulture) / Step));
                break;
            case "click":
            case "rclick":
                // The click is only stored here and is seen by Input and GUI.Button in the frame
                // run below.
                Engine.Click(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture), words[0] == "click" ? 0 : 1);
                break;
            case "enter":
                Engine.Send(Find(words[1]), "OnMouseEnter");
                break;
            case "exit":
                Engine.Send(Find(words[1]), "OnMouseExit");
                break;
            case "press":
                Engine.Send(Find(words[1]), "OnMouseDown");
                break;
            case "hit":
                // hit and trigger hand the car's scripts a new collider with the given tag that is
                // not in the scene.
                Engine.Send(Find("car"), "OnCollisionEnter", new Collision(Tagged(words[1]).gameObject));
                break;
            case "trigger":
                Engine.Send(Find("car"), "OnTriggerEnter", Tagged(words[1]));
                break;
            case "ground":
                // Wheels are set in the order FL, FR, RL, RR, and missing words repeat the last
                // one: ground Park parks all four, and ground Park Park Park road leaves the rear
                // right on road. The word none puts a wheel in the air.
                zaman timer = Find("car").GetComponent<zaman>();
                WheelCollider[] wheels = { timer.wheelFL, timer.wheelFR, timer.wheelRL, timer.wheelRR };
                for (int i = 0; i < 4; i++)
                {
                    string tag = words[Math.Min(i + 1, words.Length - 1)];
                    wheels[i].ground = tag == "none" ? null : Tagged(tag);
                }
                break;
            case "key":
                Engine.Key = Enum.Parse<KeyCode>(words[1]);
                break;
            default:
                throw new ArgumentException("unknown command " + words[0]);
        }
        // Every command, load included, runs at least one frame, and stops early once the game has
        // quit.
        for (int i = 0; i < frames && !Engine.HasQuit; i++)
            Engine.Frame(Step);
    }

    // The recorded lines since the last call, then the screen.
    public static string Show()
    {
        StringBuilder text = new StringBuilder();
        foreach (string line in Engine.Lines)
            text.AppendLine("> " + line);
        // Clearing here prints each line once; Run alone never clears, so tests that skip Show see
        // lines build up until the next Boot.
        Engine.Lines.Clear();
        text.AppendLine(string.Format(CultureInfo.InvariantCulture, "[{0}] time {1:0.00} timeScale {2} volume {3}",
            Engine.Scenes[Application.loadedLevel].Key, Time.timeSinceLevelLoad, Time.timeScale, AudioListener.volume));
        foreach (string drawn in Engine.Drawn)
            text.AppendLine("  " + drawn);
        List<string> shown = new List<string>();
        // Only active objects are listed; a GUIText is printed only when enabled, and a GUITexture
        // whenever its object is active.
        foreach (GameObject target in Engine.Objects)
            if (target.active)
            {
                shown.Add(target.name);
                GUITexture image = target.GetComponent<GUITexture>();
                if (image != null)
                    text.AppendLine("  GUITexture " + target.name + ": " + image.texture.name);
                GUIText label = target.GetComponent<GUIText>();
                if (label != null && label.enabled)
                    text.AppendLine("  GUIText " + target.name + ": " + label.text);
            }
        text.AppendLine("  shown: " + string.Join(", ", shown));
        return text.ToString();
    }

    static void Scene(string name, Action build)
    {
        Engine.Scenes.Add(new KeyValuePair<string, Action>(name, build));
    }

    /// <summary>
    /// The eight link scripts get a GUITexture so the mouse can enter, leave and press them; the
    /// Play and quit scripts get none.
    /// </summary>
    static void Menu()
    {
        Add("PlayButtonmainnew");
        Add("quit");
        foreach (string name in new[] { "GP_ParkUStasi", "googleplayurunu", "googleplus", "indirme", "parkustasi1", "parkustasi2", "renmetologo", "zalverel" })
            Link(Add(name));
    }

    static void Level(int number)
    {
        // crash, zaman and ikincitur all sit on the car, so hit, trigger and ground reach each of
        // them through Find("car").
        GameObject car = Make("car");
        crash damage = Add<crash>(car);
        damage.hp3 = Make("hp3");
        damage.hp2 = Make("hp2");
        damage.hp1 = Make("hp1");
        damage.hp0 = Make("hp0");
        zaman timer = Add<zaman>(car);
        timer.wheelFL = car.AddComponent<WheelCollider>();
        timer.wheelFR = car.AddComponent<WheelCollider>();
        timer.wheelRL = car.AddComponent<WheelCollider>();
        timer.wheelRR = car.AddComponent<WheelCollider>();
        timer.TimeString = Make("TimeString").AddComponent<GUIText>();
        timer.cerceve = Image(Make("cerceve"));
        // Star ranges of the score: three stars from 90, two from 60, one from 30, none below.
        timer.birinci = 90;
        timer.ikinci = 89;
        timer.ikincison = 60;
        timer.ucuncu = 59;
        timer.ucuncuson = 30;
        timer.dorduncu = 29;
        timer.dorduncuson = 0;
        ikincitur round = Add<ikincitur>(car);
        round.ParkAlanlariniAc = Make("ParkAlanlariniAc");
        round.KapalilariAC = Make("KapalilariAC");
        round.Sec = 30;
        // Only this script's name depends on the level number; everything else is built the same
        // way in every level.
        Add("Level" + number + "_Unlocker");
        duraklat1 pauseButton = (duraklat1)Add("duraklat1");
        Link(pauseButton);
        pauseButton.PauseMenuBackGround = Image(Make("PauseMenuBackGround"));
        Add("pausemenu");
        Add("pause");
        Add("sabittexture_cop");
    }

    /// <summary>
    /// Only objects made here join Engine.Objects, so only they get frames and messages and can be
    /// found by Find.
    /// </summary>
    static GameObject Make(string name)
    {
        GameObject made = new GameObject(name);
        Engine.Objects.Add(made);
        return made;
    }

    static T Add<T>(GameObject target) where T : MonoBehaviour
    {
        return (T)Add(target, typeof(T));
    }

    // The script on an object of its own name.
    static MonoBehaviour Add(string script)
    {
        // The script type is looked up by name in the assembly that holds zaman.
        return Add(Make(script), typeof(zaman).Assembly.GetType(script));
    }

    // Adds the script with an AudioSource beside it; each skin, clip and texture it has a field
    // for is an asset named after the field.
    static MonoBehaviour Add(GameObject target, Type script)
    {
        // The AudioSource goes in first and only once, so a second script on the car shares it and
        // each script's audio property finds it.
        if (target.GetComponent<AudioSource>() == null)
            target.AddComponent<AudioSource>();
        MonoBehaviour added = (MonoBehaviour)target.AddComponent(script);
        // GetFields returns the public fields, so each GUISkin, AudioClip or Texture field gets a
        // new asset named after the field; a clip field named levelup, for example, plays as
        // "sound levelup".
        foreach (FieldInfo field in script.GetFields())
            if (field.FieldType == typeof(GUISkin) || field.FieldType == typeof(AudioClip) || typeof(Texture).IsAssignableFrom(field.FieldType))
            {
                UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(field.FieldType);
                asset.name = field.Name;
                field.SetValue(added, asset);
            }
        return added;
    }

    static GUITexture Image(GameObject target)
    {
        GUITexture image = target.AddComponent<GUITexture>();
        // The texture takes the object's name, so Show prints that name until a script swaps the
        // texture.
        image.texture = new Texture2D { name = target.name };
        return image;
    }

    // A GUITexture showing the script's ExitNormal, for the mouse to enter, leave and press.
    static void Link(MonoBehaviour script)
    {
        // This replaces the texture named after the object, so a fresh link shows ExitNormal
        // before the mouse ever enters it.
        Image(script.gameObject).texture = (Texture)script.GetType().GetField("ExitNormal").GetValue(script);
    }

    static GameObject Find(string name)
    {
        // Only the first object with that name in the loaded scene is returned.
        GameObject found = Engine.Objects.Find(target => target.name == name);
        if (found == null)
            throw new ArgumentException("no object " + name);
        return found;
    }

    static Collider Tagged(string tag)
    {
        // The object is named and tagged as given but is kept out of Engine.Objects, so it gets no
        // frames and Find cannot see it.
        return new GameObject(tag) { tag = tag }.AddComponent<Collider>();
    }
}
