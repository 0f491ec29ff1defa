// The host: what Unity's player does for this game and no more. It builds each level's objects,
// runs the frames, takes the player's input as typed commands and prints what the scripts draw.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Drives one game session through Engine: the constructor registers builders for levels 0, 1 and
/// 3, Start loads one level and Do turns each typed command into input plus frames, returning what
/// Print shows.
/// </summary>
public class Host
{
    // Parts every object of the host's levels carries; the scripts take what they need.
    static readonly Type[] Parts = { typeof(Renderer), typeof(GUIText), typeof(GUITexture), typeof(TextMesh), typeof(Light), typeof(AudioSource), typeof(Rigidbody), typeof(Animation), typeof(Collider) };

    // Inspector fields that name a scene object other than their own name.
    static readonly Dictionary<string, string> Aliases = new Dictionary<string, string>
    {
        ["PetTransform"] = "Pet", ["POU"] = "Pet", ["Player"] = "Pet", ["ball"] = "Ball", ["PouGui"] = "GUI_Play", ["Cooler"] = "Cooling",
        ["camera1"] = "Main Camera", ["objectToSpawn"] = "Shit2", ["ChmuraToSpawn"] = "Cloud",
    };

    const string Level0 = "GUI_Food GUI_Health GUI_Play GUI_Energy GUI_Money GUI_Level GUI_Day GUI_Ads GUI_Klasa GUI_Test1 Goal_scores " +
        "Icon_Food Icon_Health Icon_Play Icon_Pou Icon_Coin Icon_Level Icon_Calendar Cam1 Cam2 Cam3 Oko1 Oko2 Jezyk Tablica-say TV-ekran HiFi2 " +
        "Dom-Sciana-Pokoj1 Dom-Sciana-Pokoj2 Dom-Sciana-Pokoj21 Dom-Sciana-Pokoj3 Dom-Sciana-Pokoj4 Dom-Sciana-Pokoj41 " +
        "Sciana-Level-Las Sciana-Level-Dynia Sciana-Level-Plaza1 Sciana-Level-Plaza2 Sciana-Level-WonderLand1";

    // What the pet wears and its sleep and bath marks start hidden, as in the scene.
    const string Hidden = "Czapka1-1 Czapka1-2 Czapka1-3 Czapka2-1 Czapka2-2 Czapka2-3 Czapka3-1 Czapka3-2 Czapka3-3 Czapka4-1 Czapka4-2 Czapka5-1 Czapka5-2 " +
        "Czapka6-1 Czapka6-2 Czapka7-1 Czapka7-2 Czapka8-1 Czapka8-2 Czapka9-1 Czapka9-2 Czapka10-1 Czapka10-2 Czapka10-3 " +
        "Okular Okular-wisi Okular1 Okular2 OkularR1 OkularR2 Wasik rzes1 rzes2 rzes3 rzes4 rzes5 rzes6 rzes7 rzes8 Zzz SoapBubbles";

    /// <summary>
    /// Prefabs of the level being built; each builder clears it first, and Fill looks here only
    /// after the scene has no object of that name.
    /// </summary>
    readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
    /// <summary>
    /// How many Engine.Log lines Print has already returned.
    /// </summary>
    int printed;

    public Host()
    {
        // Level 2 gets no builder, so Application.LoadLevel(2) only writes that it is not in the
        // build.
        Engine.Levels[0] = BuildHouse;
        Engine.Levels[1] = BuildFlappy;
        Engine.Levels[3] = BuildSmasher;
    }

    public string Start(int level)
    {
        // Reset empties the scene and log and rereads preferences before loading; the one frame
        // lets Start, Update and OnGUI run before the first print.
        Engine.Reset();
        printed = 0;
        Engine.Load(level);
        Engine.Frame();
        return Print();
    }

    static GameObject Make(string name, string tag = "Untagged", params Type[] scripts)
    {
        var made = new GameObject(name) { tag = tag };
        foreach (var part in Parts.Concat(scripts)) made.AddComponent(part);
        return made;
    }

    // An object kept out of the scene for Instantiate; spawned copies of one with a lifetime go
    // away after it.
    GameObject Prefab(string name, string tag, int lifetime = 0)
    {
        // Only a positive lifetime adds the Destroy script, set to that many seconds, e.g. 8 for
        // Flappy's plots, money and cloud.
        var prefab = lifetime > 0 ? Make(name, tag, typeof(Destroy)) : Make(name, tag);
        if (lifetime > 0) prefab.GetComponent<Destroy>().time_to_destroy = lifetime;
        // Out of the scene, its scripts get neither Awake nor frames and Print skips it, but Fill
        // can still hand it out.
        Engine.Scene.Remove(prefab);
        return prefabs[name] = prefab;
    }

    void BuildHouse()
    {
        prefabs.Clear();
        // Tag pou is what Player looks for first, so touches in level 0 reach this object's
        // scripts.
        var pet = Make("Pet", "pou", typeof(VirtualPet), typeof(BasketballKicker), typeof(GoogleMobileAdsDemoScript));
        pet.transform.position = new Vector3(2, 0, 3);
        Make("Main Camera", "MainCamera", typeof(Camera));
        Make("Ball").transform.position = new Vector3(-14.76657f, -2.82094f, 5);
        foreach (var name in Level0.Split(' ')) Make(name);
        // Only the renderer is switched off; the objects stay active.
        foreach (var name in Hidden.Split(' ')) Make(name).GetComponent<Renderer>().enabled = false;
        // Cam1 to Cam3 go to (0,1,-10), (0,2,-20) and (0,3,-30).
        for (int i = 1; i <= 3; i++) GameObject.Find("Cam" + i).transform.position = new Vector3(0, i, -10 * i);
        Make("Cooling", "Untagged", typeof(Cooling));
        Make("Door", "Untagged", typeof(Door)).transform.position = new Vector3(10, -2, 3);
        Make("Dynia", "dynia", typeof(Dynia)).transform.position = new Vector3(117.516f, -3.699228f, 7.717572f);
        Make("On_1Core_delete", "Untagged", typeof(On_1Core_delete));
        Make("Water", "Untagged", typeof(Water), typeof(On_1Core_delete_water));
        Make("demo_version_delete", "Untagged", typeof(demo_version_delete));
        Make("Destroy", "Untagged", typeof(Destroy)).GetComponent<Destroy>().time_to_destroy = 5;
        Prefab("Shit2", "shit");
        // Each builder ends with Fill, so every object and prefab a field may name already exists;
        // Engine.Load sends Awake after the builder returns.
        Fill();
    }

    void BuildFlappy()
    {
        prefabs.Clear();
        Make("Bird", "Player", typeof(FlappyController), typeof(GoogleMobileAdsDemoScript));
        foreach (var name in "GUI_Text_Ranking Termometr Lzy GUI_Przezroczyste Light Central GUI_Click".Split(' ')) Make(name);
        for (int i = 1; i <= 4; i++) Prefab("Plot" + i, "Plot", 8);
        for (int i = 1; i <= 5; i++) Prefab("Money" + i, "Untagged", 8);
        Prefab("Cloud", "Untagged", 8);
        Fill();
    }

    void BuildSmasher()
    {
        prefabs.Clear();
        Make("PotatoGame", "Untagged", typeof(PotatoGame));
        foreach (var name in "GUI_Ranking GUI_Scores GUI_High_Scores GUI_Time GUI_Time_Status".Split(' ')) Make(name);
        Fill();
    }

    // Fills what a script leaves to the inspector: the scene object or prefab the field names,
    // else a blank placeholder named after the field (missing art is blank).
    void Fill()
    {
        // The scene is copied first since Make below adds placeholder objects while the loop runs.
        foreach (var script in Engine.Scene.ToList().SelectMany(o => o.GetComponents<MonoBehaviour>()))
            foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                var type = field.FieldType;
                // Fields set by the script itself and fields typed as scripts are left alone.
                if (field.GetValue(script) != null || typeof(MonoBehaviour).IsAssignableFrom(type)) continue;
                object value = null;
                if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
                {
                    string name = Aliases.TryGetValue(field.Name, out var alias) ? alias : field.Name;
                    // Scene first, then this level's prefabs, else a placeholder named after the
                    // field, not the alias: a field Cooler with no Cooling object makes one named
                    // Cooler.
                    var found = GameObject.Find(name) ?? (prefabs.TryGetValue(name, out var prefab) ? prefab : Make(field.Name));
                    // A part field gets the component of that type, added when the object lacks
                    // it.
                    value = type == typeof(GameObject) ? found : found.GetComponent(type) ?? found.AddComponent(type);
                }
                else if (type == typeof(AudioClip)) value = AudioClip.Create(field.Name, new float[8000], 1, 8000);
                else if (type == typeof(Texture2D) || type == typeof(Texture)) value = new Texture2D { name = field.Name };
                else if (type == typeof(Font)) value = new Font { name = field.Name };
                else if (type == typeof(GUIStyle)) value = new GUIStyle { name = field.Name };
                if (value != null) field.SetValue(script, value);
            }
    }

    /// <summary>
    /// Null when neither tag is in the scene, as in level 3; a touch there then throws a
    /// NullReferenceException, which Do reports.
    /// </summary>
    GameObject Player => GameObject.FindWithTag("pou") ?? GameObject.FindWithTag("Player");

    // Runs one command of the player's and returns what the game shows afterwards.
    public string Do(string line)
    {
        // Only exceptions that bad arguments raise become a message: a control number out of
        // range, an unparsable number, too few move words or an unknown name; any other exception
        // leaves Do.
        try { return Command(line); }
        catch (Exception e) when (e is ArgumentOutOfRangeException || e is FormatException || e is IndexOutOfRangeException || e is NullReferenceException)
        {
            return "cannot do \"" + line.Trim() + "\": " + e.Message + "\n";
        }
    }

    string Command(string line)
    {
        // At most two pieces, so typed text keeps its inner spaces; a blank line gives no words
        // and reaches case null.
        var words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        string rest = words.Length > 1 ? words[1] : "";
        switch (words.FirstOrDefault())
        {
            // At 30 frames a second, wait 1.5 runs Math.Round(45) = 45 frames, fewer if the game
            // quits.
            case "wait": Engine.Run(Number(rest)); break;
            case "touch": Touch(rest); break;
            // The control answers in the next frame; a second one draws what the press changed.
            case "click": GUI.Click(Control(rest)); Engine.Frame(); Engine.Frame(); break;
            case "type":
                // type 2 hello world sends hello world to control 2; with no text it sends an
                // empty string.
                var parts = rest.Split(' ', 2);
                GUI.Type(Control(parts[0]), parts.Length > 1 ? parts[1] : "");
                Engine.Frame();
                Engine.Frame();
                break;
            // The key counts as down for one frame; Frame clears it afterwards.
            case "key": Engine.Press(rest); Engine.Frame(); break;
            case "tap": Engine.Tap(); Engine.Frame(); break;
            case "move":
                var at = rest.Split(' ');
                // move Ball 0 1.5 2 sets the position directly; fewer than three numbers throws
                // IndexOutOfRangeException.
                GameObject.Find(at[0]).transform.position = new Vector3(Number(at[1]), Number(at[2]), Number(at[3]));
                Engine.Frame();
                break;
            // show runs no frame and leaves the log unprinted for the next command.
            case "show": return Show(rest);
            case null: break;
            default: return "commands: wait S, touch TAG, click N, type N TEXT, key escape, tap, move NAME X Y Z, show NAME\n";
        }
        return Print();
    }

    /// <summary>
    /// Invariant culture, so 1.5 parses the same under any locale.
    /// </summary>
    static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

    /// <summary>
    /// Numbers count from 1 as Print lists them: 1 picks Controls[0]; 0 or one past the end throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    static GUI.Control Control(string number) => GUI.Controls[int.Parse(number) - 1];

    void Touch(string tag)
    {
        var touched = GameObject.FindWithTag(tag);
        // A tag that nothing in the scene carries gets a fresh object, taken out of the scene
        // again, so a touch can name things the level lacks.
        if (touched == null)
        {
            touched = Make(tag, tag);
            Engine.Scene.Remove(touched);
        }
        var collider = touched.GetComponent<Collider>() ?? touched.AddComponent<Collider>();
        // Every script on the player gets all three messages with the same collider; Send skips
        // scripts that define no such method.
        foreach (var script in Player.GetComponents<MonoBehaviour>())
        {
            Engine.Send(script, "OnControllerColliderHit", new ControllerColliderHit(collider));
            Engine.Send(script, "OnCollisionEnter", new Collision(collider));
            Engine.Send(script, "OnTriggerEnter", collider);
        }
        Engine.Frame();
    }

    static string Show(string name)
    {
        var shown = GameObject.Find(name);
        if (shown == null) return name + ": not in the scene\n";
        var t = shown.transform;
        string text = name + ": position " + t.position + ", scale " + t.localScale + ", active " + shown.activeSelf;
        if (shown.GetComponent<Rigidbody>() is Rigidbody body) text += ", velocity " + body.velocity;
        if (shown.GetComponent<Renderer>() is Renderer renderer) text += ", renderer " + (renderer.enabled ? "on" : "off") + " " + renderer.material.mainTexture;
        if (shown.GetComponent<Light>() is Light light) text += ", light " + (light.enabled ? "on" : "off") + " " + light.intensity;
        if (shown.GetComponent<GUITexture>() is GUITexture texture) text += ", texture " + (texture.enabled ? "on" : "off") + " " + texture.pixelInset.height;
        if (shown.GetComponent<GUIText>() is GUIText label && label.text != "") text += ", text " + label.text;
        if (shown.GetComponent<TextMesh>() is TextMesh mesh && mesh.text != "") text += ", text " + mesh.text;
        foreach (var script in shown.GetComponents<MonoBehaviour>()) text += ", " + script.GetType().Name + (script.enabled ? " on" : " off");
        return text + "\n";
    }

    // The log since the last print, the controls of the last frame, numbered, and the texts.
    public string Print()
    {
        // Preferences are written to the data folder on every print.
        PlayerPrefs.Save();
        var lines = Engine.Log.Skip(printed).ToList();
        printed = Engine.Log.Count;
        lines.AddRange(GUI.Controls.Select((c, i) => "[" + (i + 1) + "] " + c));
        foreach (var shown in Engine.Scene.ToList())
        {
            string text = shown.GetComponent<GUIText>()?.text;
            if (!string.IsNullOrEmpty(text)) lines.Add(shown.name + ": " + text.Replace("\n", " "));
            text = shown.GetComponent<TextMesh>()?.text;
            if (!string.IsNullOrEmpty(text)) lines.Add(shown.name + ": " + text.Replace("\n", " "));
        }
        // A newline inside an item becomes a literal backslash-n, so each item stays on one output
        // line.
        return string.Join("\n", lines.Select(l => l.Replace("\n", "\\n"))) + "\n";
    }

    public static void Main(string[] args)
    {
        var host = new Host();
        // The first argument picks the level, 0 by default; reading ends at end of input or once
        // the game calls Application.Quit.
        Console.Write(host.Start(args.Length > 0 ? int.Parse(args[0]) : 0));
        string line;
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null) Console.Write(host.Do(line));
    }
}
