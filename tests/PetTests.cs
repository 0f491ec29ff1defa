/*
 * Exercises the pet's house one job per test: most tests open it with House(), set VirtualPet
 * fields or PlayerPrefs directly to reach the state under test, act through touches, clicks,
 * waits, moves and key presses, and read back the pet's fields, renderers, textures, GUI controls,
 * the engine log and PlayerPrefs. Touch and Click each end with a 0.1 s wait, so the frame
 * handling them has run before the next assertion. A second Start(0) in a test relaunches the
 * level on the same per-test data folder, which is how saving and restoring are checked.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Level 0: one test a job of the pet's (P1–P24 in JOBS.md).
public class PetTests : GameTest
{
    [Fact]
    public void P1_FirstRunStartsFullAndTheNextRunRestoresTheSave()
    {
        var pet = House();
        // A first run starts all five stats at 100 and shows no hat, no glasses and no Zzz sign.
        Assert.Equal(new[] { 100, 100, 100, 100, 100 }, new[] { pet.food, pet.health, pet.play, pet.energy, pet.money });
        Assert.False(Script<Renderer>("Czapka1-1").enabled || Script<Renderer>("Okular1").enabled || pet.Zzz.GetComponent<Renderer>().enabled);
        Assert.Contains("GUI_Food: 100", Out);
        // GameRun counts launches: 1 here, 2 after the second Start(0) below.
        Assert.Equal(1, PlayerPrefs.GetInt("GameRun"));
        // These values are saved as a previous session would leave them, so the relaunch must
        // restore each into the pet and the scene.
        PlayerPrefs.SetInt("money", 345);
        PlayerPrefs.SetInt("fridge_pizza", 2);
        PlayerPrefs.SetInt("I_buy_okulary", 1);
        PlayerPrefs.SetInt("I_have_okulary", 1);
        PlayerPrefs.SetInt("wallpaper_nr", 3);
        PlayerPrefs.SetString("pou_name", "Rex");
        PlayerPrefs.SetFloat("Pou_x", 5);
        PlayerPrefs.Save();

        Start(0);
        pet = Pet;
        Assert.Equal(345, pet.money);
        Assert.Equal(2, pet.fridge_pizza);
        Assert.Equal("Rex", pet.pou_name);
        Assert.Equal(5, pet.PetTransform.position.x);
        Assert.Equal(2, PlayerPrefs.GetInt("GameRun"));
        Assert.True(Script<Renderer>("Okular1").enabled);
        // wallpaper_nr 3 becomes the texture named wallpaper3 on the room wall.
        Assert.Equal("wallpaper3", Script<Renderer>("Dom-Sciana-Pokoj1").material.mainTexture.name);
        Assert.Contains("GUI_Money: 345", Out);
    }

    [Fact]
    public void P2_AHappyPetGainsOneLevelADayAndItsWallGoes()
    {
        var pet = House();
        Assert.Equal(1, pet.level);
        // wczoraj holds today's day of the month once the first run is over.
        Assert.Equal(DateTime.Now.Day, PlayerPrefs.GetInt("wczoraj"));
        Assert.Null(GameObject.Find("Sciana-Level-Las"));
        Assert.NotNull(GameObject.Find("Sciana-Level-Dynia"));
        // A minute of waiting counts once in time_carre_pou, yet the level stays 1 on the same
        // day.
        Do("wait 61");
        Assert.Equal(1, pet.time_carre_pou);
        Assert.Equal(1, pet.level);
    }

    [Fact]
    public void P3_PickupsPayAndDisappear()
    {
        var pet = House();
        // A new object named coin and tagged money gives the touch something to remove; the coin
        // pays 7, money 100 to 107.
        new GameObject("coin") { tag = "money" };
        Touch("money");
        Assert.Null(GameObject.Find("coin"));
        Assert.Equal(107, pet.money);
        Assert.Equal(1, pet.find_coin);
        // The krecik pays 6 (107 to 113); Food2 then feeds 20 and costs 40, food 50 to 70 and
        // money 113 to 73.
        Touch("krecik");
        Assert.Equal(113, pet.money);
        Assert.Equal(1, pet.krecik_found);
        pet.food = 50;
        Touch("Food2");
        Assert.Equal(70, pet.food);
        Assert.Equal(73, pet.money);
        Touch("need_level_3");
        Assert.True(Shows("I NEED LEVEL 3"));
    }

    [Fact]
    public void P4_TheMagicBoxGivesOneRewardADay()
    {
        var pet = House();
        // GameTest points requests at the score server; after 0.5 s internet reads 1, and only
        // then is the box touched.
        Do("wait 0.5");
        Assert.Equal(1, pet.internet);
        Touch("magic_box");
        Assert.StartsWith("+", pet.message);
        // The daily key packs the date as Year * 1000 + DayOfYear, so day 45 gives Year * 1000 +
        // 45; a second touch under the same key is refused.
        Assert.Equal(DateTime.Now.Year * 1000 + DateTime.Now.DayOfYear, PlayerPrefs.GetInt("wczoraj_magic_box"));
        Touch("magic_box");
        Assert.Equal("only once a day", pet.message);
    }

    [Fact]
    public void P5_BedDeckChairAndPool()
    {
        var pet = House();
        // Each rest spot adds 1 energy: the bed takes 50 to 51 and puts the pet to sleep with Zzz
        // shown, and the deck chair 5 s later gives 52.
        pet.energy = 50;
        Touch("bed");
        Assert.Equal(51, pet.energy);
        Assert.True(pet.sleep_now);
        Assert.True(pet.Zzz.GetComponent<Renderer>().enabled);
        Do("wait 5");
        Touch("lezak");
        Assert.Equal(52, pet.energy);
        Touch("basen");
        Assert.True(pet.SoapBubbles.GetComponent<Renderer>().enabled);
        Assert.True(Logged("vibrate"));
        // At full energy the bed refuses; the log is cleared first so only this touch's no_en
        // sound counts.
        pet.energy = 100;
        Do("wait 3");
        Engine.Log.Clear();
        Touch("bed");
        Assert.True(Logged("sound no_en"));
        Assert.False(pet.sleep_now);
    }

    [Fact]
    public void P6_BuyingFoodAndHealthPacksOrBeingTooPoor()
    {
        var pet = House();
        // The egg costs 7 (100 to 93) and goes into the fridge; the +25% health pack costs 30 (93
        // to 63).
        Touch("egg");
        Click("\n7$");
        Assert.Equal(93, pet.money);
        Assert.Equal(1, pet.fridge_egg);
        Touch("health10");
        Click("BUY +25%\n30$");
        Assert.Equal(63, pet.money);
        Assert.Equal(1, pet.health25);
        // With 20 money the 30 pack is refused: money stays and poor_en plays within the 1.1 s
        // wait.
        pet.money = 20;
        Engine.Log.Clear();
        Click("BUY +25%\n30$");
        Do("wait 1.1");
        Assert.Equal(20, pet.money);
        Assert.True(Logged("sound poor_en"));
    }

    [Fact]
    public void P7_AccessoriesArePreviewedAndKeptWhenBoughtWallpaperStays()
    {
        var pet = House();
        // Touching an accessory previews it; buying the third hat takes 2330 to 1400, and the next
        // hat at 930 leaves 470.
        Touch("czapka3");
        Assert.True(Script<Renderer>("Czapka3-1").enabled);
        pet.money = 2330;
        Click("BUY\n930$");
        Assert.Equal(1400, pet.money);
        Assert.Equal(1, PlayerPrefs.GetInt("I_buy_czapka3"));
        Touch("czapka");
        Click("BUY\n930$");
        Touch("okular");
        Assert.True(Script<Renderer>("Okular").enabled);
        // Touching grass ends the preview: the unbought Okular is hidden, the hat just bought
        // (Czapka1-1) is worn and the third hat comes off, saved as I_have_czapka3 0.
        Touch("grass");
        Assert.False(Script<Renderer>("Okular").enabled);
        Assert.True(Script<Renderer>("Czapka1-1").enabled);
        Assert.False(Script<Renderer>("Czapka3-1").enabled);
        Assert.Equal(0, PlayerPrefs.GetInt("I_have_czapka3"));
        // The wallpaper costs 400 (470 to 70); it and the worn hat must survive the relaunch
        // below.
        Touch("wallpaper2");
        Click("BUY\n400$");
        Assert.Equal(70, pet.money);
        Assert.Equal("wallpaper2", Script<Renderer>("Dom-Sciana-Pokoj41").material.mainTexture.name);
        Start(0);
        Assert.Equal("wallpaper2", Script<Renderer>("Dom-Sciana-Pokoj41").material.mainTexture.name);
        Assert.True(Script<Renderer>("Czapka1-2").enabled);
    }

    [Fact]
    public void P8_TheFridgeFeedsFromStock()
    {
        var pet = House();
        // One pizza feeds 25, food 50 to 75, and empties the stock; the button then reads 0, and
        // clicking it feeds nothing and plays poor_en.
        pet.food = 50;
        pet.fridge_pizza = 1;
        Touch("fridge");
        Click("1");
        Assert.Equal(75, pet.food);
        Assert.Equal(0, pet.fridge_pizza);
        Engine.Log.Clear();
        Click("0");
        Assert.Equal(75, pet.food);
        Assert.True(Logged("sound poor_en"));
    }

    [Fact]
    public void P9_TheHealthMenuUsesPacks()
    {
        var pet = House();
        // A +50% pack on 40 health gives 90 and uses the only pack; the button then reads 0x and
        // is refused with poor_en.
        pet.health = 40;
        pet.health50 = 1;
        Touch("health");
        Click("1x\n+50%");
        Assert.Equal(90, pet.health);
        Assert.Equal(0, pet.health50);
        Engine.Log.Clear();
        Click("0x\n+50%");
        Assert.Equal(90, pet.health);
        Assert.True(Logged("sound poor_en"));
    }

    [Fact]
    public void P10_TheWardrobeSwitchesOwnedItems()
    {
        var pet = House();
        // With nothing bought the wardrobe's button sends the pet to x 55.
        Touch("szafa");
        Click("WARDROBE EMPTY\nGO TO MARKET");
        Assert.Equal(55, pet.PetTransform.position.x);
        // Owned items are set straight on the pet; picking one of a pair takes the other off, and
        // picking the worn glasses again takes them off and saves 0.
        pet.I_buy_czapka = pet.I_buy_czapka2 = pet.I_buy_okular = pet.I_buy_okulary = 1;
        Touch("szafa");
        Click("CYLINDER\n1");
        Click("CYLINDER\n2");
        Assert.Equal((0, 1), (pet.I_have_czapka, pet.I_have_czapka2));
        Click("MONOCLE");
        Click("GLASSES");
        Assert.Equal((0, 1), (pet.I_have_okular, pet.I_have_okulary));
        Click("GLASSES");
        Assert.Equal(0, PlayerPrefs.GetInt("I_have_okulary"));
    }

    [Fact]
    public void P11_CleaningUpAPooPile()
    {
        var pet = House();
        pet.health = 40;
        // Twenty seconds leave two to four Shit2 clones; cleaning one through the picture button
        // at (465, 1770) counts in shit and gives 2 food and 10 money.
        Do("wait 20");
        int piles = Engine.Scene.Count(o => o.name == "Shit2(Clone)"), food = pet.food, money = pet.money;
        Assert.InRange(piles, 2, 4);
        Touch("shit");
        ClickAt(465, 1770);
        // Object.Destroy only queues the pile in Engine.destroys, so this wait lets the engine
        // take it out of the scene before the count.
        Do("wait 0.1");
        Assert.Equal(piles - 1, Engine.Scene.Count(o => o.name == "Shit2(Clone)"));
        Assert.Equal(1, pet.shit);
        Assert.Equal((food + 2, money + 10), (pet.food, pet.money));
    }

    [Fact]
    public void P12_TheHiFiPlaysAndStops()
    {
        var pet = House();
        // Rock music starts HiFi2 and adds 1 play (50 to 51); STOP ends isPlaying, and at 20
        // energy the hifi menu offers no ROCK.
        pet.play = 50;
        Touch("hifi");
        Click("ROCK");
        Assert.True(Logged("sound music_rock"));
        Assert.True(Script<AudioSource>("HiFi2").isPlaying);
        Assert.Equal(51, pet.play);
        Click("STOP");
        Assert.False(Script<AudioSource>("HiFi2").isPlaying);
        pet.energy = 20;
        Touch("hifi");
        Assert.False(Shows("ROCK"));
    }

    [Fact]
    public void P13_TheTvShowsFourFramesThenAddsPlay()
    {
        var pet = House();
        pet.play = 50;
        // The screen starts on tv1 and shows tv4 after 3.1 s; the play point, 50 to 51, comes a
        // second later.
        Touch("tv");
        Assert.Equal("tv1", Script<Renderer>("TV-ekran").material.mainTexture.name);
        Do("wait 3.1");
        Assert.Equal("tv4", Script<Renderer>("TV-ekran").material.mainTexture.name);
        Do("wait 1");
        Assert.Equal(51, pet.play);
    }

    [Fact]
    public void P14_MathsSchoolScoresAnswers()
    {
        var pet = House();
        Touch("matma");
        Assert.Equal("CLASS I", Script<TextMesh>("GUI_Klasa").text);
        // The right answer, SpareCountA + SpareCountB, counts once and pays 10 (100 to 110); a + b
        // + a is then clicked as a wrong answer, counted in bad_answer without pay.
        int a = pet.SpareCountA, b = pet.SpareCountB;
        Click((a + b).ToString());
        Assert.Equal((1, 110), (pet.good_answer, pet.money));
        // The numbers are read again after this wait, once the next question is set.
        Do("wait 0.1");
        a = pet.SpareCountA; b = pet.SpareCountB;
        Click((a + b + a).ToString());
        Assert.Equal((1, 1, 110), (pet.good_answer, pet.bad_answer, pet.money));
    }

    [Fact]
    public void P15_TheSchoolRecordsAWordThePetThenSays()
    {
        House();
        Touch("school");
        Click("TOUCH TO \nTEACH ME SPEAK");
        // STUPID is taught while MICROPHONE_WAV is unset, so Microphone.Start gives null; WOW is
        // taught after the variable names a 3 s tone.
        Click("STUPID");
        Do("wait 5");
        string wav = Path.Combine(Data, "voice.wav");
        WriteTone(wav, 3);
        Environment.SetEnvironmentVariable("MICROPHONE_WAV", wav);
        Click("WOW");
        Do("wait 5");
        // The saved wow.wav holds 88200 samples at 44100 Hz, 2 s, and its peak near 0.5 matches
        // the tone's 16384 / 32768.
        var recorded = AudioClip.FromWav("wow", File.ReadAllBytes(Path.Combine(Data, "cache", "wow.wav")));
        Assert.Equal((88200, 44100), (recorded.samples, recorded.frequency));
        Assert.InRange(recorded.data.Max(), 0.4f, 0.6f);
        Assert.NotEqual("LEARN TO\nSPEAK!", Pet.message);
        Engine.Log.Clear();
        // "sound wow.wav 2 s" is AudioSource's announce line, name then length to two decimals:
        // 88200 / 44100 = 2.
        Touch("perla");
        Touch("krecik");
        Assert.True(Logged("sound wow.wav 2 s"));
        Assert.True(Logged("sound stupid_en"));
    }

    [Fact]
    public void P16_TheProfilePanelEditsAndSaves()
    {
        var pet = House();
        // The name field keeps 15 characters, so "Bartholomew the Great" (21) becomes "Bartholomew
        // the"; the e-mail field keeps 30 of 40.
        Click("BRAK IMIENIA");
        Do("type " + Control(c => c.kind == "field" && c.caption == "BRAK IMIENIA") + " Bartholomew the Great");
        Do("type " + Control(c => c.kind == "field" && c.caption == "") + " " + new string('e', 40));
        Assert.Equal("Bartholomew the", pet.pou_name);
        Assert.Equal(30, pet.pou_email.Length);
        Assert.Contains(GUI.Controls, c => c.kind == "box" && c.caption.StartsWith("STATS\nLEVEL: 1\n"));
        Click("X");
        Assert.Equal("Bartholomew the", PlayerPrefs.GetString("pou_name"));
        Click("Bartholomew the");
        // Picture button (270, 1420) turns the soundtrack off and saves 0; (54, 1420) turns the
        // screen to landscape, saves it and loads level 3.
        ClickAt(270, 1420);
        Assert.Equal(0, pet.soundtrack);
        Assert.Equal(0, PlayerPrefs.GetInt("soundtrack"));
        ClickAt(54, 1420);
        Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
        Assert.Equal("landscape", PlayerPrefs.GetString("rotate"));
        Assert.Equal(3, Engine.LoadedLevel);
    }

    [Fact]
    public void P17_CameraAndPlaces()
    {
        var pet = House();
        // After 3 s the picture button at (270, 326) puts the main camera at Cam2, and >> puts the
        // pet at (5, -2, 4).
        Do("wait 3");
        ClickAt(270, 326);
        Do("wait 0.1");
        Assert.Equal(Script<Transform>("Cam2").position, Camera.main.transform.position);
        Click(">>");
        Do("wait 0.1");
        Assert.Equal(new Vector3(5, -2, 4), pet.PetTransform.position);
    }

    [Fact]
    public void P18_TheLightSwitch()
    {
        var pet = House();
        Touch("wlacznik");
        Click("OFF");
        Assert.False(pet.Pointlight1.enabled || pet.Pointlight15.enabled);
        Click("ON");
        Assert.True(pet.Pointlight1.enabled && pet.Pointlight15.enabled);
    }

    [Fact]
    public void P19_TheMiniGameMenuLoadsALevelAfterClosingTheBanner()
    {
        House();
        Click("MINI-GAME");
        // Button (194, 576) asks for level 2, which is not in the build, so level 0 stays; (669,
        // 576) hides the banner and 0.6 s later loads level 1 with the flappy set Plot.
        ClickAt(194, 576);
        Do("wait 0.6");
        Assert.True(Logged("level 2 is not in the build"));
        Assert.Equal(0, Engine.LoadedLevel);
        Engine.Log.Clear();
        ClickAt(669, 576);
        Assert.True(Logged("log: ads: hide banner"));
        Do("wait 0.6");
        Assert.Equal("Plot", PlayerPrefs.GetString("flappy"));
        Assert.Equal(1, Engine.LoadedLevel);
    }

    [Fact]
    public void P20_PromotionsOpenTheirPages()
    {
        Start(0);
        // YES opens promo2 on the first run and promo3 on the second; menu_adds_nr19 counts the
        // runs, 3 after the third run's NO.
        Click("YES");
        Assert.True(Logged("open market://details?id=com.example.promo2"));
        Assert.Equal(1, PlayerPrefs.GetInt("menu_adds_nr19"));
        Touch("red_button");
        Click("DOWNLOAD");
        Assert.True(Logged("open market://details?id=com.example.promo5"));
        // Within 60 s the swinggame offer is logged exactly once.
        Do("wait 60");
        Assert.Equal(1, Engine.Log.Count(l => l.Contains("swinggame")));
        // The second and third runs show the overlays with a backdrop under YES and NO.
        Start(0);
        Click("YES");
        Assert.True(Logged("open market://details?id=com.example.promo3"));
        Start(0);
        Engine.Log.Clear();
        Click("NO");
        Assert.False(Logged("open market"));
        Assert.Equal(3, PlayerPrefs.GetInt("menu_adds_nr19"));
        Start(0);
        // On the fourth run 61 s sets on_Time_Play_Swing to 1 without opening the swinggame page.
        Do("wait 61");
        Assert.Equal(1, PlayerPrefs.GetInt("on_Time_Play_Swing"));
        Assert.False(Logged("open market://details?id=com.example.swinggame"));
    }

    [Fact]
    public void P21_FootballKicksAndGoals()
    {
        var pet = House();
        // The pet is moved to (-14.5, -2.8, 5) before the grass touch, which gives the ball x
        // velocity; the ball at (-14, -2.8, 0.5) scores 7 money (100 to 107) and one goal, and
        // returns to z 4 to 5.
        Do("move Pet -14.5 -2.8 5", "wait 0.1");
        Touch("grass");
        Assert.NotEqual(0, Script<Rigidbody>("Ball").velocity.x);
        Do("move Ball -14 -2.8 0.5", "wait 0.1");
        Assert.Equal(107, pet.money);
        Assert.Equal(1, pet.goal_scores);
        Assert.Equal("1", Script<TextMesh>("Goal_scores").text);
        Assert.InRange(Script<Transform>("Ball").position.z, 4, 5);
    }

    [Fact]
    public void P22_TheSecretMenuOpensWithItsPassword()
    {
        var pet = House();
        Click("BRAK IMIENIA");
        Assert.False(Shows("POINTS"));
        // The password field is found by its y: 1920 * 62 / 100 in integers is 119040 / 100, which
        // is 1190 with the remainder dropped.
        int password = Control(c => c.kind == "field" && c.rect.y == 1920 * 62 / 100);
        // admin00 reveals POINTS; MONEY+ adds 100 (100 to 200), and CAMERA then 5m sets the main
        // camera's far to 5.
        Do("type " + password + " admin00");
        Click("POINTS");
        Click("MONEY+");
        Assert.Equal(200, pet.money);
        Click("CAMERA");
        Click("5m");
        Assert.Equal(5, Camera.main.far);
    }

    [Fact]
    public void P23_EscapeSavesAndQuits()
    {
        var pet = House();
        // The pet is moved to x 3 before escape, so Pou_x must be 3 and TimeStop a parseable date
        // once quit is requested within the 1 s wait.
        Do("wait 0.2", "move Pet 3 0 4", "key escape", "wait 1");
        Assert.True(Engine.QuitRequested);
        Assert.Equal(3, PlayerPrefs.GetFloat("Pou_x"));
        Assert.True(DateTime.TryParse(PlayerPrefs.GetString("TimeStop"), out _));
    }

    [Fact]
    public void P24_TheBannerHidesWhileThePooMenuIsOpen()
    {
        House();
        Do("wait 0.2");
        Touch("shit");
        // The banner is off while the poo menu is open and on again after the grass touch.
        Assert.False(Script<GUITexture>("GUI_Ads").enabled);
        Touch("grass");
        Assert.True(Script<GUITexture>("GUI_Ads").enabled);
    }

    // A 16-bit mono WAV of a half-loud tone, the given seconds long.
    internal static void WriteTone(string path, int seconds)
    {
        // The header is 44 bytes: RIFF size 36 plus data bytes, a 16-byte fmt chunk (PCM 1, one
        // channel, 44100 Hz, 88200 bytes a second, 2-byte blocks, 16 bits), then the data chunk; 3
        // s gives 132300 samples, 264600 data bytes and RIFF size 264636.
        using var writer = new BinaryWriter(File.Create(path));
        int samples = 44100 * seconds;
        // BinaryWriter writes char arrays as UTF-8, so each ASCII id takes exactly four bytes.
        writer.Write("RIFF".ToCharArray()); writer.Write(36 + samples * 2); writer.Write("WAVEfmt ".ToCharArray());
        writer.Write(16); writer.Write((short)1); writer.Write((short)1); writer.Write(44100); writer.Write(88200);
        writer.Write((short)2); writer.Write((short)16); writer.Write("data".ToCharArray()); writer.Write(samples * 2);
        // 16384 is half of 32768, so AudioClip.FromWav reads peaks near 0.5; i * 0.05 repeats
        // every 2π / 0.05 ≈ 126 samples, about 351 Hz.
        for (int i = 0; i < samples; i++) writer.Write((short)(16384 * Math.Sin(i * 0.05)));
    }
}
