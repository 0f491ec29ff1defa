/*
 * Runs a one-button side-scroller on a single Unity component that is a state machine driven by
 * the string Game, whose values are "Game", "Menu", "Scores", "Name", "settings" and the empty
 * string. OnGUI runs several times per frame, so it draws the screen for the current state and
 * keeps restarting coroutines (Przeszkoda, Chmurka, Potaty_position). Each of those coroutines has
 * an int or bool guard flag that turns repeated starts into no-ops until its delay ends. Physics
 * callbacks move the player between states: score triggers add points, and hitting a "Plot" object
 * ends the run, saves counters to PlayerPrefs and returns to "Menu" after a pause. Scores are
 * posted to and rankings fetched from a web endpoint, and the reply is shown through
 * GUI_Text_Ranking.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class FlappyController : MonoBehaviour
{
    public GoogleMobileAdsDemoScript admob;
    public int adds_show;
    public string deviceType;
    public string Flappy;
    public int Scores;
    public int HighScores;
    /// <summary>
    /// Upward force applied on each jump before it is divided by jump_ios.
    /// </summary>
    public float JumpSpeed = 1000.0f;
    /// <summary>
    /// Divisor on JumpSpeed that the settings screen changes in steps of 0.1 and never lets go
    /// below 0.1. For example, 2.0 gives a force of 500 with the default JumpSpeed.
    /// </summary>
    public float jump_ios = 1f;
    /// <summary>
    /// Set to 1 while a run is live. When it is 0, plot collisions and score triggers are ignored
    /// and Przeszkoda creates no obstacles.
    /// </summary>
    public int can_jump = 1;
    /// <summary>
    /// Guard used by f_can_jump so that clicks within 0.1 s of a jump do not add force again.
    /// </summary>
    public int one_can_jump = 1;
    /// <summary>
    /// Guard used by addScores so that at most one point is counted per second.
    /// </summary>
    public bool one_scores = true;
    public Transform Plot1;
    public Transform Plot2;
    public Transform Plot3;
    public Transform Plot4;
    public Transform Plot5;
    public Transform Money1;
    public Transform Money2;
    public Transform Money3;
    public Transform Money4;
    public Transform Money5;
    public AudioClip jump_sound;
    public AudioClip fail_sound;
    public AudioClip checkpoint_sound;
    public AudioClip music_sound;
    public Transform objectToSpawn;
    public Transform ChmuraToSpawn;
    public Transform ChmurkaPlaceSpawn;
    public Transform PlaceSpawn;
    /// <summary>
    /// Guard flags for the Przeszkoda and Chmurka coroutines. Each is 0 while a spawn cycle is
    /// waiting, so the starts from every OnGUI pass return at once.
    /// </summary>
    public int one_Przeszkoda = 1;
    public int one_Chmurka = 1;
    /// <summary>
    /// Picks which prefab variant Przeszkoda spawns. It is set from a score-dependent Random.Range
    /// call.
    /// </summary>
    public int rnd_Przeszkoda;
    /// <summary>
    /// Delay in seconds between obstacle spawns. It shrinks as Scores grows.
    /// </summary>
    public float time_przeszkoda = 2.5f;
    public string Game = "Game";
    /// <summary>
    /// Number of processor cores. Above 1 it enables clouds and checkpoint sounds.
    /// </summary>
    public int cpu;
    public string highscore_url;
    public float odpowiedzi_poprawne;
    public float odpowiedzi_niepoprawne;
    public float odpowiedzi_udzielone;
    public int procent;
    public int podejscie;
    public string my_name;
    public string city;
    /// <summary>
    /// Today's date as dd/MM/yyyy. It is compared with the stored last-run date and sent as the
    /// ranking query key.
    /// </summary>
    public string showtime;
    /// <summary>
    /// While true during a run, a fall below y = -1.5 triggers the slow-motion click prompt.
    /// </summary>
    public bool one_click = true;
    public string Android_ID;
    public string device;
    public string TimeInstall;
    public string TimeLastRun;
    /// <summary>
    /// Ranking text that Potaty_position copies into the GUIText. It is replaced by the GetScore
    /// result.
    /// </summary>
    public string GUI_Ranking;
    public GameObject GUI_Text_Ranking;
    public GameObject GUI_Click;
    /// <summary>
    /// Guard that limits Potaty_position to one pass every 0.1 s.
    /// </summary>
    public int one_Potaty_position = 1;
    public GUIStyle BUTTON_STYLE;
    public Font Font;
    /// <summary>
    /// Holds "my_name", "city" or the empty string. It names which field is mirrored from the open
    /// touch keyboard on the "Name" screen.
    /// </summary>
    public string keyboard_mode;
    public string inputText = "text";
    TouchScreenKeyboard keyboard;
    public string text1;
    public string text2;
    public bool isTyping;
    void
    Awake()
    {
        // Caps rendering at 30 fps. Physics and GUI timing elsewhere are tuned around this.
        Application.targetFrameRate = 30;
        admob = gameObject.GetComponent
                <GoogleMobileAdsDemoScript>();
        deviceType = PlayerPrefs.GetString
                     ("deviceType");
        // The device ID and model are stored here so that SendScore can send them with each new
        // high score.
        Android_ID = SystemInfo.deviceUniqueIdentifier;
        device = SystemInfo.deviceModel;
        // Looked up in Awake so that Fonts and Potaty_position, which run from Start and OnGUI
        // later, find a non-null reference.
        GUI_Text_Ranking =
            GameObject.Find("GUI_Text_Ranking");
        // The stored "flappy" value selects the obstacle set in Przeszkoda. Only "Plot" and
        // "Money" pick a prefab.
        Flappy =
            PlayerPrefs.GetString("flappy");
    }
    void
    Start()
    {
        cpu =
            SystemInfo.processorCount;
        // Font sizes are scaled to the current screen before any GUI is drawn.
        Fonts();
        // All zeros gives the overlay texture a zero-size inset, which hides it until the Scores
        // screen enlarges it.
        przezroczyste(0, 0, 0, 0);
        showtime =
            DateTime.Now.ToString("dd/MM/yyyy");
        TimeLastRun =
            PlayerPrefs.GetString
            ("TimeLastRun");
        // HighScores is a daily best. If the saved last-run date is not today (for example,
        // "01/02/2020" against "02/02/2020"), the stored value is reset to 0 before it is read
        // back.
        if (TimeLastRun == showtime)
        {
        }
        else
        {
            HighScores = 0;
            PlayerPrefs.SetInt("HighScores", 0);
        }
        HighScores = PlayerPrefs.GetInt(
                         "HighScores");
        // The install date is written only on first launch and read back on every later launch.
        if (!PlayerPrefs.HasKey("TimeInstall"))
        {
            TimeInstall =
                DateTime.Now.ToString("dd/MM/yyyy");
            PlayerPrefs
            .SetString("TimeInstall",
                       TimeInstall);
        }
        else
            TimeInstall = PlayerPrefs
                          .GetString("TimeInstall");
        podejscie = PlayerPrefs.GetInt(
                        "podejscie");
        my_name =
            PlayerPrefs.GetString("pou_name");
        city =
            PlayerPrefs.GetString("city");
        city =
            PlayerPrefs.GetString("city");
        // Today's date is saved as the last run, so a second launch on the same day keeps the
        // daily high score.
        TimeLastRun =
            DateTime.Now.ToString("dd/MM/yyyy");
        PlayerPrefs.SetString("TimeLastRun",
                              TimeLastRun);
        // Gives an initial upward push. can_jump is set to 0 so that no collision can end a run
        // and no obstacles spawn before START is pressed.
        GetComponent<Rigidbody>().AddForce
        (Vector3.up *
         JumpSpeed);
        can_jump = 0;
    }
    void
    Update()
    {
    }
    public void
    AddsN()
    {
    }
    IEnumerator
    addScores()
    {
        // The one_scores guard makes overlapping triggers within one (scaled) second add only a
        // single point.
        if (one_scores ==
                true)
        {
            one_scores =
                false;
            Scores += 1;
            yield return
                new WaitForSeconds(1f);
            one_scores =
                true;
        }
    }
    void
    OnTriggerEnter(Collider hit2)
    {
        // Score triggers count only during a live run (can_jump == 1). The trigger object is
        // destroyed so that it cannot be counted twice.
        if (hit2.gameObject.tag == "Score"
                && can_jump == 1)
        {
            can_jump = 0;
            Destroy(hit2.gameObject);
            StartCoroutine(addScores
                           ());
            // PlayOneShot volume is multiplied by the source volume, so dividing by it keeps the
            // loudness fixed. With a source volume of 0.5 the scale is 0.4, which gives 0.2
            // output.
            if (cpu > 1)
                GetComponent<AudioSource>().
                PlayOneShot(checkpoint_sound,
                            1f * 0.20f / GetComponent<AudioSource>
                            ().volume);
            // Resets the player's x, z and rotation after each score.
            StartCoroutine(
                Potaty_position());
            can_jump =
                1;
        }
    }
    /// <summary>
    /// Returning IEnumerator lets Unity run this collision handler as a coroutine, so the 2.5 s
    /// wait below delays the return to the menu.
    /// </summary>
    public
    IEnumerator
    OnCollisionEnter(Collision hit)
    {
        if (hit.gameObject.tag == "Plot"
                && can_jump == 1)
        {
            int money =
                PlayerPrefs.GetInt("money");
            int play =
                PlayerPrefs.GetInt("play");
            // Adds the run's points to the stored "money" total, and a fifth of them, using
            // integer division, to "play". For example, 12 points add 12 and 2.
            PlayerPrefs.SetInt("money",
                               money + Scores);
            PlayerPrefs.SetInt("play",
                               play + Scores / 5);
            // Setting Game to the empty string stops both the "Game" and "Menu" branches in OnGUI
            // during the crash pause. can_jump = 0 stops repeated crash handling and obstacle
            // spawns.
            Game =
                "";
            can_jump =
                0;
            GUI_Click.GetComponent<GUITexture>
            ().enabled = false;
            GetComponent<AudioSource>().
            PlayOneShot(fail_sound,
                        1f / GetComponent
                        <AudioSource>().
                        volume);
            StartCoroutine(Lights
                           ());
            // Restores normal time in case the slow-motion click prompt was active at the moment
            // of the crash.
            Time.timeScale = 1f;
            GameObject.Find("Termometr")
            .GetComponent<Renderer>()
            .enabled =
                true;
            GameObject.Find("Lzy")
            .GetComponent<Renderer>()
            .enabled =
                true;
            podejscie++;
            PlayerPrefs.SetInt("podejscie",
                               podejscie);
            // procent keeps the high score as it was before this run is compared against it.
            procent =
                HighScores;
            // Only a new daily best is saved locally and posted to the server.
            if (Scores > HighScores)
            {
                HighScores = Scores;
                PlayerPrefs.SetInt
                ("HighScores", HighScores);
                StartCoroutine(SendScore
                               ());
            }
            // The crash pause lasts 2.5 s before the menu comes back and can_jump is re-armed.
            yield return
                new WaitForSeconds(2.5f);
            can_jump =
                1;
            Game =
                "Menu";
        }
    }
    IEnumerator
    f_can_jump()
    {
        if (one_can_jump == 1)
        {
            one_can_jump =
                0;
            // While one_can_jump is 0, OnGUI ignores clicks, which rate-limits jumps to one every
            // 0.1 s.
            yield return
                new WaitForSeconds(0.1f);
            one_can_jump =
                1;
        }
    }
    IEnumerator
    one_click_change()
    {
        one_click =
            false;
        // WaitForSeconds uses scaled time, so under the 0.05 time scale set by the prompt this 0.4
        // s lasts about 8 real seconds unless a click restores timeScale to 1.
        yield return
            new WaitForSeconds(0.4f);
        one_click =
            true;
    }
    IEnumerator
    one_click_time()
    {
        // Started on START, this sets one_click false after 8 scaled seconds so that the
        // slow-motion prompt can appear only early in a run.
        yield return
            new WaitForSeconds(8f);
        one_click =
            false;
    }
    void
    OnGUI()
    {
        // The else binds to the inner if. When the player drops below y = -1.5 during a live run,
        // the click prompt is shown and time slows to 5 % until the player clicks.
        if (one_click
                && Game == "Game")
            if (transform.position.y >= -1.5f)
            {
            }
            else
            {
                GUI_Click.GetComponent<GUITexture
                >().enabled =
                    true;
                Time.timeScale =
                    0.05f;
                StartCoroutine(
                    one_click_change());
            }
        // Started on every OnGUI pass in every state. Potaty_position's own guard limits real work
        // to every 0.1 s.
        StartCoroutine(
            Potaty_position());
        // Escape goes back to the menu. one_can_jump = 0 blocks a jump from landing in the same
        // pass.
        if (Input.GetKeyDown("escape"))
        {
            Game =
                "Menu";
            one_can_jump =
                0;
        }
        if (Game == "Game")
        {
            // Started on each pass during play. Przeszkoda and Chmurka spawn only when their guard
            // flags are 1, so this keeps exactly one spawn cycle running at a time.
            StartCoroutine(Przeszkoda(

                           ));
            if (cpu > 1)
                StartCoroutine(
                    Chmurka(
                    ));
            // A click restores normal time, hides the prompt, plays the jump sound at a fixed
            // loudness and adds upward force of JumpSpeed / jump_ios.
            if (Input.GetMouseButtonDown(
                        0)
                    && one_can_jump
                    ==
                    1)
            {
                Time.timeScale =
                    1f;
                GUI_Click.
                GetComponent
                <GUITexture
                >()
                .enabled =
                    false;
                GetComponent
                <AudioSource
                >()
                .PlayOneShot(
                    jump_sound,
                    0.7f /
                    GetComponent
                    <AudioSource
                    >()
                    .volume);
                GetComponent
                <Rigidbody
                >().AddForce
                (
                    Vector3.up *
                    JumpSpeed /
                    jump_ios);
                // Arms the 0.1 s jump cooldown.
                StartCoroutine(
                    f_can_jump(
                    ));
            }
        }
        if (Game == "Menu")
        {
            // Button rectangles are percentages of the screen worked out in integer arithmetic. On
            // a 720x1280 screen, START is at x = 252, y = 320, with width 273 and height 153.
            if (GUI.Button(
                        new Rect(Screen.width *
                                 35 /
                                 100, Screen.height *
                                 25 /
                                 100, Screen.width *
                                 38 /
                                 100, Screen.height *
                                 12 /
                                 100),
                        "START",
                        BUTTON_STYLE))
            {
                // Stopping and then playing restarts the music from the start for a new run.
                GetComponent
                <AudioSource>
                ().Stop();
                GetComponent
                <AudioSource>
                ().Play();
                przezroczyste
                (0, 0, 0, 0);
                Game = "Game";
                one_click =
                    true;
                can_jump =
                    1;
                one_can_jump =
                    1;
                // The previous run's score is saved under "Scores" before it is cleared.
                PlayerPrefs.SetInt("Scores",
                                   Scores);
                Scores = 0;
                GameObject.
                Find
                ("Termometr"
                )
                .GetComponent
                <Renderer>()
                .enabled =
                    false;
                GameObject.
                Find(
                    "Lzy"
                )
                .GetComponent
                <Renderer>()
                .enabled =
                    false;
                // Puts the player back at y = 3 while keeping x and z, then gives the same initial
                // push as Start.
                Vector3 startPosition =
                    transform.
                    position;
                startPosition.y = 3;
                transform.
                position =
                    startPosition;
                GetComponent
                <Rigidbody>
                ().AddForce
                (Vector3.up *
                 JumpSpeed);
                StartCoroutine
                (one_click_time());
            }
            if (GUI.Button(
                        new Rect(Screen.width *
                                 35 /
                                 100, Screen.height *
                                 40 /
                                 100, Screen.width *
                                 38 /
                                 100, Screen.height *
                                 12 /
                                 100),
                        "SCORES",
                        BUTTON_STYLE))
            {
                // Enlarges the overlay to a centred panel while the ranking loads and is shown.
                przezroczyste
                (0, 30, 100, 50);
                Game = "Scores";
                StartCoroutine(GetScore
                               ());
            }
            if (GUI.Button(
                        new Rect(Screen.width *
                                 35 /
                                 100, Screen.height *
                                 55 /
                                 100, Screen.width *
                                 38 /
                                 100, Screen.height *
                                 12 /
                                 100),
                        "BACK",
                        BUTTON_STYLE))
            {
                // BACK tears down the ads and reloads the first scene.
                StartCoroutine(QQuit());
            }
        }
        if (Game == "Name")
        {
            if (GUI.Button(
                        new Rect(Screen.width *
                                 50 /
                                 100, Screen.height *
                                 00 /
                                 100, Screen.width *
                                 04 /
                                 100, Screen.height *
                                 04 /
                                 100),
                        "",
                        BUTTON_STYLE))
                Game =
                    "settings";
            // While one field is being edited, the other field's button is hidden, so only one
            // keyboard is bound at a time.
            if (keyboard_mode !=
                    "city" && GUI.Button
                    (new Rect(Screen.width *
                              25 /
                              100, Screen.height *
                              30 /
                              100, Screen.width *
                              50 /
                              100, Screen.height *
                              20 /
                              100),
                     my_name,
                     BUTTON_STYLE))
            {
                keyboard_mode =
                    "my_name";
                keyboard =
                    TouchScreenKeyboard.Open(
                        my_name);
            }
            if (keyboard_mode !=
                    "my_name" && GUI.Button
                    (
                        new Rect(Screen.width *
                                 25 /
                                 100, Screen.height *
                                 65 /
                                 100, Screen.width *
                                 50 /
                                 100, Screen.height *
                                 10 /
                                 100),
                        city,
                        BUTTON_STYLE))
            {
                keyboard_mode =
                    "city";
                keyboard =
                    TouchScreenKeyboard.Open(
                        city);
            }
            // While the touch keyboard is visible, a full-screen invisible button closes it on any
            // tap and ends the edit mode.
            if (TouchScreenKeyboard.visible &&
                    GUI.Button(new
                               Rect(0, 0,
                                    Screen.width,
                                    Screen.height),
                               ""))
            {
                keyboard.active =
                    false;
                keyboard_mode =
                    "";
            }
            // The field being edited is copied from the keyboard on every GUI pass. keyboard is
            // non-null here because keyboard_mode is set only together with Open.
            if (keyboard_mode ==
                    "my_name")
                my_name =
                    keyboard.text;
            if (keyboard_mode ==
                    "city")
                city =
                    keyboard.text;
            if (GUI.Button(
                        new Rect(Screen.width *
                                 33 /
                                 100, Screen.height *
                                 73 /
                                 100, Screen.width *
                                 35 /
                                 100, Screen.height *
                                 10 /
                                 100),
                        "MENU",
                        BUTTON_STYLE))
            {
                // Leaving the screen saves the name and city to PlayerPrefs, and SendScore reads
                // them from there on later launches.
                PlayerPrefs.SetString
                ("pou_name", my_name);
                PlayerPrefs.SetString
                ("city", city);
                keyboard_mode = "";
                Game = "Menu";
                GUI_Ranking = "";
            }
        }
        if (Game == "Scores")
        {
            // Lower bound for the ranking text's y position. The upper bound is this value plus
            // 2.5, which is 3.3.
            float minRankingY = 0.8f;
            przezroczyste(3, 3, 94, 94);
            if (GUI.Button(new Rect(Screen.width *
                                    67 / 100,
                                    Screen.height *
                                    73 / 100,
                                    Screen.width *
                                    30 / 100,
                                    Screen.height *
                                    10 / 100),
                           "DOWN", BUTTON_STYLE))
            {
                // DOWN raises the text by 0.2 and clamps it at 3.3. For example, 3.2 becomes 3.4
                // and is pulled back to 3.3.
                Vector3 rankingPosition =
                    GameObject.Find
                    ("GUI_Text_Ranking"
                    ).
                    transform.position;
                rankingPosition.y += 0.2f;
                GameObject.
                Find
                ("GUI_Text_Ranking"
                ).
                transform.position =
                    rankingPosition;
                if (GameObject.Find
                        ("GUI_Text_Ranking"
                        )
                        .transform.position.
                        y <=
                        minRankingY + 2.5f)
                {
                }
                else
                {
                    Vector3 clampedPosition =
                        GameObject.Find
                        ("GUI_Text_Ranking"
                        ).
                        transform.position;
                    clampedPosition.y = minRankingY +
                        2.5f;
                    GameObject.
                    Find
                    ("GUI_Text_Ranking"
                    ).
                    transform.position =
                        clampedPosition;
                }
            }
            if (GUI.Button(new Rect(Screen.width *
                                    35 / 100,
                                    Screen.height *
                                    73 / 100,
                                    Screen.width *
                                    30 / 100,
                                    Screen.height *
                                    10 / 100),
                           "MENU", BUTTON_STYLE))
            {
                przezroczyste
                (0, 0, 0, 0);
                Game = "Menu";
                GUI_Ranking = "";
            }
            if (GUI.Button(new Rect(Screen.width *
                                    3 / 100,
                                    Screen.height *
                                    73 / 100,
                                    Screen.width *
                                    30 / 100,
                                    Screen.height *
                                    10 / 100),
                           "UP", BUTTON_STYLE))
            {
                // UP lowers the text by 0.2 and clamps it at 0.8. For example, 0.9 becomes 0.7 and
                // is set to 0.8.
                Vector3 rankingPosition =
                    GameObject.Find
                    ("GUI_Text_Ranking"
                    ).
                    transform.position;
                rankingPosition.y -= 0.2f;
                GameObject.
                Find
                ("GUI_Text_Ranking"
                ).
                transform.position =
                    rankingPosition;
                if (GameObject.Find
                        ("GUI_Text_Ranking"
                        )
                        .transform.position.
                        y >=
                        minRankingY)
                {
                }
                else
                {
                    Vector3 clampedPosition =
                        GameObject.Find
                        ("GUI_Text_Ranking"
                        ).
                        transform.position;
                    clampedPosition.y = minRankingY;
                    GameObject.
                    Find
                    ("GUI_Text_Ranking"
                    ).
                    transform.position =
                        clampedPosition;
                }
            }
        }
        if (Game == "settings")
        {
            // Shows the current resolution in the top-left corner.
            GUI.Box(new Rect(0, 0,
                             Screen.width *
                             40 / 100,
                             Screen.height *
                             10 / 100),
                    ":" + Screen.width + "x" +
                    Screen.height,
                    BUTTON_STYLE);
            if (GUI.Button(new
                           Rect(Screen.width *
                                50 / 100,
                                Screen.height *
                                10 / 100,
                                Screen.width *
                                38 / 100,
                                Screen.height *
                                10 / 100),
                           "-10%", BUTTON_STYLE))
            {
                // Each resolution button applies the new size and then reloads scene 0, so the
                // layout and fonts are rebuilt for it. For example, -10% on 720x1280 gives
                // 648x1152, with the int casts truncating.
                Screen.SetResolution
                ((int)
                 (Screen.width *
                  0.90f),
                 (int)
                 (Screen.height *
                  0.90f), false);
                Application.LoadLevel(0);
            }
            if (GUI.Button(new
                           Rect(Screen.width *
                                50 / 100,
                                Screen.height *
                                20 / 100,
                                Screen.width *
                                38 / 100,
                                Screen.height *
                                10 / 100),
                           "+10%", BUTTON_STYLE))
            {
                Screen.SetResolution
                ((int)
                 (Screen.width *
                  1.10f),
                 (int)
                 (Screen.height *
                  1.10f), false);
                Application.LoadLevel(0);
            }
            if (GUI.Button(new
                           Rect(Screen.width *
                                50 / 100,
                                Screen.height *
                                30 / 100,
                                Screen.width *
                                38 / 100,
                                Screen.height *
                                10 / 100),
                           "Full", BUTTON_STYLE))
            {
                Screen.SetResolution(
                    Screen.width,
                    Screen.height,
                    true);
                Application.LoadLevel(0);
            }
            if (GUI.Button(new
                           Rect(Screen.width *
                                50 / 100,
                                Screen.height *
                                40 / 100,
                                Screen.width *
                                38 / 100,
                                Screen.height *
                                10 / 100),
                           "Window", BUTTON_STYLE))
            {
                Screen.SetResolution(
                    Screen.width,
                    Screen.height,
                    false);
                Application.LoadLevel(0);
            }
            if (GUI.Button(new
                           Rect(Screen.width *
                                50 / 100,
                                Screen.height *
                                50 / 100,
                                Screen.width *
                                38 / 100,
                                Screen.height *
                                10 / 100),
                           "Menu", BUTTON_STYLE))
                Game = "Menu";
            // jump_ios is changed in memory only, and the -0.1 button stops at 0.1 so that the
            // jump force divisor stays positive.
            if (GUI.Button(new
                           Rect(Screen.width *
                                60 / 100,
                                Screen.height *
                                60 / 100,
                                Screen.width *
                                38 / 100,
                                Screen.height *
                                10 / 100),
                           jump_ios.ToString
                           ("f1")
                           + "+0.1",
                           BUTTON_STYLE))
                jump_ios =
                    jump_ios + 0.1f;
            if (GUI.Button(new
                           Rect(Screen.width *
                                60 / 100,
                                Screen.height *
                                70 / 100,
                                Screen.width *
                                38 / 100,
                                Screen.height *
                                10 / 100),
                           jump_ios.ToString
                           ("f1")
                           + "-0.1",
                           BUTTON_STYLE))
                jump_ios =
                    Math.Max(0.1f, jump_ios - 0.1f);
            if (GUI.Button(new
                           Rect(Screen.width *
                                10 / 100,
                                Screen.height *
                                10 / 100,
                                Screen.width *
                                38 / 100,
                                Screen.height *
                                10 / 100),
                           "240x320", BUTTON_STYLE))
            {
                Screen.SetResolution(240,
                                     320, false);
                Application.LoadLevel(0);
            }
            if (GUI.Button(new
                           Rect(Screen.width *
                                10 / 100,
                                Screen.height *
                                20 / 100,
                                Screen.width *
                                38 / 100,
                                Screen.height *
                                10 / 100),
                           "320x480", BUTTON_STYLE))
            {
                Screen.SetResolution(320,
                                     480, false);
                Application.LoadLevel(0);
            }
            if (GUI.Button(new
                           Rect(Screen.width *
                                10 / 100,
                                Screen.height *
                                30 / 100,
                                Screen.width *
                                38 / 100,
                                Screen.height *
                                10 / 100),
                           "480x640", BUTTON_STYLE))
            {
                Screen.SetResolution(480,
                                     640, false);
                Application.LoadLevel(0);
            }
            if (GUI.Button(new
                           Rect(Screen.width *
                                10 / 100,
                                Screen.height *
                                40 / 100,
                                Screen.width *
                                38 / 100,
                                Screen.height *
                                10 / 100),
                           "480x800", BUTTON_STYLE))
            {
                Screen.SetResolution(480,
                                     800, false);
                Application.LoadLevel(0);
            }
            if (GUI.Button(new
                           Rect(Screen.width *
                                10 / 100,
                                Screen.height *
                                50 / 100,
                                Screen.width *
                                38 / 100,
                                Screen.height *
                                10 / 100),
                           "576x960", BUTTON_STYLE))
            {
                Screen.SetResolution(576,
                                     960, false);
                Application.LoadLevel(0);
            }
            if (GUI.Button(new
                           Rect(Screen.width *
                                10 / 100,
                                Screen.height *
                                60 / 100,
                                Screen.width *
                                38 / 100,
                                Screen.height *
                                10 / 100),
                           "720x1280", BUTTON_STYLE))
            {
                Screen.SetResolution(720,
                                     1280, false);
                Application.LoadLevel(0);
            }
            if (GUI.Button(new
                           Rect(Screen.width *
                                10 / 100,
                                Screen.height *
                                70 / 100,
                                Screen.width *
                                38 / 100,
                                Screen.height *
                                10 / 100),
                           "1080x1920", BUTTON_STYLE))
            {
                Screen.SetResolution(1080,
                                     1920, false);
                Application.LoadLevel(0);
            }
            if (GUI.Button(new
                           Rect(Screen.width *
                                10 / 100,
                                Screen.height *
                                80 / 100,
                                Screen.width *
                                38 / 100,
                                Screen.height *
                                10 / 100),
                           "1600x2560", BUTTON_STYLE))
            {
                Screen.SetResolution(1600,
                                     2560, true);
                Application.LoadLevel(0);
            }
        }
        // The current score is drawn in the top-right corner and the daily high score in the
        // top-left, in every state.
        GUI.Box(new Rect(Screen.width *
                         80 / 100, Screen.height *
                         0 / 100, Screen.width *
                         20 / 100, Screen.height *
                         10 / 100), "" + Scores,
                BUTTON_STYLE);
        GUI.Box(new Rect(Screen.width *
                         0 / 100, Screen.height *
                         0 / 100, Screen.width *
                         20 / 100, Screen.height *
                         10 / 100), "" +
                HighScores, BUTTON_STYLE);
    }
    /// <summary>
    /// Opens the touch keyboard on text1 and polls once per frame until it reports done, then
    /// copies the result into text1 and my_name. isTyping is true for the duration.
    /// </summary>
    public
    IEnumerator
    COInputText1()
    {
        isTyping = true;
        TouchScreenKeyboard keyboard = null;
        keyboard =
            TouchScreenKeyboard.Open(text1);
        while (!keyboard.done)
            yield return null;
        text1 = keyboard.text;
        my_name = keyboard.text;
        isTyping = false;
    }
    /// <summary>
    /// Same pattern as COInputText1, but for text2 and city.
    /// </summary>
    public
    IEnumerator
    COInputText2()
    {
        isTyping = true;
        TouchScreenKeyboard keyboard = null;
        keyboard =
            TouchScreenKeyboard.Open(text2);
        while (!keyboard.done)
            yield return null;
        text2 = keyboard.text;
        city = keyboard.text;
        isTyping = false;
    }
    IEnumerator
    Potaty_position()
    {
        // The player's x and z are pinned to 0 and its yaw to 310 degrees, so only vertical motion
        // survives physics pushes. The ranking text is refreshed here, at most once per 0.1 s.
        if (one_Potaty_position == 1)
        {
            one_Potaty_position =
                0;
            Vector3 positionX = transform.position;
            positionX.x = 0;
            transform.position = positionX;
            Vector3 positionZ = transform.position;
            positionZ.z = 0;
            transform.position = positionZ;
            transform.eulerAngles = new Vector3(0, 310, 0);
            GUI_Text_Ranking.GetComponent<GUIText>().text =
                GUI_Ranking;
            yield return
                new WaitForSeconds(0.1f);
            one_Potaty_position =
                1;
        }
    }
    void
    Fonts()
    {
        // Button text is 1/35 of the screen height and ranking text is 1/20 of the width. For
        // example, a 720x1280 screen gives 36 and 36.
        BUTTON_STYLE.
        fontSize = Screen.height / 35;
        GUI_Text_Ranking.GetComponent<GUIText>().fontSize =
            Screen.width / 20;
    }
    IEnumerator
    QQuit()
    {
        // The banner and interstitial are removed before the 0.7 s wait and the scene reload.
        admob.HideBanner();
        admob.DestroyBanner();
        admob.DestroyInterstitial();
        yield return
            new WaitForSeconds(0.7f);
        Application.LoadLevel(0);
    }
    public
    IEnumerator
    Lights()
    {
        // Flashes the "Light" object at a crash: 1.5 for 0.3 s, 0.5 for 0.3 s, then back to 1.
        GameObject.Find("Light")
        .GetComponent<Light>()
        .intensity =
            1.5f;
        yield return
            new WaitForSeconds(0.3f);
        GameObject.Find("Light")
        .
        GetComponent<Light>()
        .intensity = 0.5f;
        yield return
            new WaitForSeconds(0.3f);
        GameObject.Find("Light")
        .
        GetComponent<Light>()
        .intensity = 1f;
    }
    IEnumerator
    Przeszkoda()
    {
        if (one_Przeszkoda == 1)
        {
            one_Przeszkoda = 0;
            // Difficulty tiers by score set the spawn delay and the variant range. Random.Range
            // with int arguments excludes the upper bound, so (1, 2) always gives 1, and a score
            // of 25 gives a 2.0 s delay with variants 1 to 3.
            if (Scores < 9)
            {
                time_przeszkoda = 2.5f;
                rnd_Przeszkoda = UnityEngine.Random.Range(1, 2);
            }
            if (Scores > 9 && Scores < 20)
            {
                time_przeszkoda = 2.2f;
                rnd_Przeszkoda = UnityEngine.Random.Range(1, 3);
            }
            if (Scores > 19 && Scores < 40)
            {
                time_przeszkoda = 2f;
                rnd_Przeszkoda = UnityEngine.Random.Range(1, 4);
            }
            if (Scores > 39 && Scores < 70)
            {
                time_przeszkoda = 1.8f;
                rnd_Przeszkoda = UnityEngine.Random.Range(1, 5);
            }
            if (Scores > 69 && Scores < 100)
            {
                time_przeszkoda = 1.7f;
                rnd_Przeszkoda = UnityEngine.Random.Range(1, 5);
            }
            if (Scores > 99 && Scores < 200)
            {
                time_przeszkoda = 1.6f;
                rnd_Przeszkoda = UnityEngine.Random.Range(1, 5);
            }
            if (Scores > 199 && Scores < 999)
            {
                time_przeszkoda = 1.5f;
                rnd_Przeszkoda = UnityEngine.Random.Range(1, 5);
            }
            // Maps the variant number to a prefab of the active set. objectToSpawn keeps its last
            // value when no branch matches.
            if (Flappy == "Plot")
            {
                if (rnd_Przeszkoda == 1)
                    objectToSpawn = Plot1;
                if (rnd_Przeszkoda == 2)
                    objectToSpawn = Plot2;
                if (rnd_Przeszkoda == 3)
                    objectToSpawn = Plot3;
                if (rnd_Przeszkoda == 4)
                    objectToSpawn = Plot4;
            }
            if (Flappy == "Money")
            {
                if (rnd_Przeszkoda == 1)
                    objectToSpawn = Money1;
                if (rnd_Przeszkoda == 2)
                    objectToSpawn = Money2;
                if (rnd_Przeszkoda == 3)
                    objectToSpawn = Money3;
                if (rnd_Przeszkoda == 4)
                    objectToSpawn = Money4;
                if (rnd_Przeszkoda == 5)
                    objectToSpawn = Money5;
            }
            // Plays the "cam" camera animation at scores 10 to 50 and "cam2" at 60 to 100, in
            // steps of 10, when a spawn cycle starts.
            if (Scores == 10 || Scores == 20 || Scores == 30 || Scores == 40 || Scores == 50)
                GameObject.Find("Central").GetComponent<Animation>().Play("cam");
            if (Scores == 60 || Scores == 70 || Scores == 80 || Scores == 90|| Scores == 100)
                GameObject.Find("Central").GetComponent<Animation>().Play("cam2");
            yield return
                new WaitForSeconds(
                    time_przeszkoda);
            // Checked after the wait, so no obstacle is created if the run ended while the cycle
            // was pending.
            if (can_jump == 1)
                Instantiate(
                    objectToSpawn,
                    PlaceSpawn.transform.position,
                    Quaternion.identity);
            one_Przeszkoda = 1;
        }
    }
    IEnumerator
    Chmurka()
    {
        if (one_Chmurka == 1)
        {
            one_Chmurka =
                0;
            // Spawns a cloud right away and then blocks the next one for a random 0.6 to 2.5 s.
            Instantiate(
                ChmuraToSpawn,
                ChmurkaPlaceSpawn.transform.position,
                Quaternion.identity);
            yield return
                new WaitForSeconds(
                    UnityEngine.Random.Range
                    (
                        0.6f,
                        2.5f
                    ));
            one_Chmurka = 1;
        }
    }
    /// <summary>
    /// Sets the "GUI_Przezroczyste" texture's pixel inset from percentages of the screen, using
    /// integer arithmetic. For example, (3, 3, 94, 94) on a 720-wide screen gives x = 21 and width
    /// = 676.
    /// </summary>
    public void
    przezroczyste(int x_position1,
                  int y_position1,
                  int x_scale1,
                  int y_scale1)
        =>
            GameObject.Find("GUI_Przezroczyste")
            .GetComponent<GUITexture>()
            .pixelInset =
                new Rect(Screen.width *
                         x_position1 /
                         100, Screen.height *
                         y_position1 /
                         100, Screen.width *
                         x_scale1 /
                         100, Screen.height *
                         y_scale1 / 100);
    IEnumerator
    SendScore()
    {
        // Waits 1 s after the crash before sending.
        yield return
            new WaitForSeconds(1f);
        string
        addScoreUrl = "http://scores.example/testy/flappy_city_addscore.php?";
        // Builds a GET query with URL-escaped profile and device fields and sends HighScores as
        // the procent parameter.
        highscore_url =
            addScoreUrl + "my_name=" +
            WWW.EscapeURL(my_name) +
            "&city=" + WWW.EscapeURL(city) +
            "&TimeInstall=" +
            WWW.EscapeURL(TimeInstall) +
            "&TimeLastRun=" +
            WWW.EscapeURL(TimeLastRun) +
            "&podejscie=" + podejscie +
            "&procent=" + HighScores +
            "&device=" + WWW.EscapeURL(device) +
            "&Android_ID=" +
            WWW.EscapeURL(Android_ID);
        WWW
        hs_post = new WWW(highscore_url);
        yield return
            hs_post;
        // A failed post is only logged, with no retry.
        if (!string.IsNullOrEmpty(hs_post.error))
            print(
                "There was an error posting the high score: " +
                hs_post.error);
    }
    IEnumerator
    GetScore()
    {
        // The ranking is requested for today's date string.
        string
        highscoreUrl = "http://scores.example/testy/flappy_city_display.php?showtime=" +
                       WWW.EscapeURL(showtime);
        // The placeholder is shown until the request finishes. Potaty_position then copies
        // whichever text GUI_Ranking holds into the GUIText.
        GUI_Ranking =
            "Loading\nfrom internet";
        WWW
        hs_get =
            new WWW(highscoreUrl);
        yield return
            hs_get;
        if (!string.IsNullOrEmpty(hs_get.error))
            GUI_Ranking =
                "No internet\nconnection...\n\n";
        else
            GUI_Ranking =
                hs_get.text;
    }
}
