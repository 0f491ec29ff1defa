/*
 * Runs the flappy level through the host's commands and checks its effects on the bird's script
 * fields, the engine log, spawned clones, PlayerPrefs, the score server's pages and the loaded
 * level. Play starts the house level, writes the flappy set and the player's name into PlayerPrefs
 * and saves them. It then starts level 1 and presses START on the escape menu, so each test that
 * uses it begins after START.
 */
using UnityEngine;
using Xunit;

// Level 1, flappy (F1–F5 in JOBS.md).
public class FlappyTests : GameTest
{
    static FlappyController Bird => Script<FlappyController>("Bird");

    // The flappy level after its opening flight, started from the menu.
    void Play(string set = "Plot")
    {
        Start(0);
        PlayerPrefs.SetString("flappy", set);
        PlayerPrefs.SetString("pou_name", "Tester");
        PlayerPrefs.Save();
        Start(1);
        Do("key escape");
        Click("START");
    }

    [Fact]
    public void F1_EscapeShowsTheMenuAndStartPlays()
    {
        Start(1);
        Do("key escape");
        Assert.True(Shows("START") && Shows("SCORES") && Shows("BACK"));
        Play();
        Assert.Equal("Game", Bird.Game);
        Do("tap");
        Assert.True(Logged("sound jump_sound"));
        Assert.True(Bird.GetComponent<Rigidbody>().velocity.y > 0);
        // After 2.6 s of flight the level has spawned a Plot1 and a Cloud, each named with
        // Instantiate's "(Clone)" suffix.
        Do("wait 2.6");
        Assert.NotNull(GameObject.Find("Plot1(Clone)"));
        Assert.NotNull(GameObject.Find("Cloud(Clone)"));
    }

    [Fact]
    public void F2_PassingAScoreTriggerCounts()
    {
        Play();
        Do("touch Score");
        Assert.Equal(1, Bird.Scores);
        Assert.True(Logged("sound checkpoint_sound"));
    }

    [Fact]
    public void F3_HittingAPlotEndsTheGameAndPays()
    {
        Play();
        int money = PlayerPrefs.GetInt("money");
        // Scores is set straight on the script, so the payout is checked against a known 12: money
        // rises by exactly 12, podejscie becomes 1 and HighScores 12.
        Bird.Scores = 12;
        Do("touch Plot");
        Assert.Equal(money + 12, PlayerPrefs.GetInt("money"));
        Assert.Equal(1, PlayerPrefs.GetInt("podejscie"));
        Assert.Equal(12, PlayerPrefs.GetInt("HighScores"));
        Assert.Equal(1.5f, Script<Light>("Light").intensity);
        Assert.True(Script<Renderer>("Lzy").enabled);
        Do("wait 2.6");
        // The score reaches the server under the name Tester that Play saved as pou_name, listed
        // as "Tester - 12" and a newline.
        Assert.Contains("Tester - 12\n", Ask("flappy_city_display.php"));
        Assert.True(Shows("START"));
    }

    [Fact]
    public void F4_TheRankingScrollsWithinBounds()
    {
        Play();
        Ask("flappy_city_addscore.php?my_name=Ana&procent=30");
        Do("key escape");
        Click("SCORES");
        Assert.Contains("Ana - 30", Script<GUIText>("GUI_Text_Ranking").text);
        Click("UP");
        Assert.Equal(0.8f, Script<Transform>("GUI_Text_Ranking").position.y, 3);
        for (int i = 0; i < 15; i++) Click("DOWN");
        // Fifteen DOWN clicks are meant to overshoot, so y must rest at its bound 3.3; precision 3
        // compares to three decimal places.
        Assert.Equal(3.3f, Script<Transform>("GUI_Text_Ranking").position.y, 3);
        Click("MENU");
        Assert.True(Shows("START"));
    }

    [Fact]
    public void F5_BackClosesTheAdsAndLoadsTheHouse()
    {
        Start(1);
        Do("key escape");
        Click("BACK");
        Assert.True(Logged("log: ads: destroy banner"));
        Do("wait 0.7");
        Assert.Equal(0, Engine.LoadedLevel);
    }
}
