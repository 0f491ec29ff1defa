/*
 * Play starts level 0, saves a player name, then starts level 3 and presses PLAY, so rounds are
 * reported under that name. The tests click the potato's square or any other control, wait out
 * timers, and check the game's fields, saved PlayerPrefs and the ranking the server returns.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Level 3, the smasher (Q1–Q4 in JOBS.md).
public class SmasherTests : GameTest
{
    static PotatoGame Game => Script<PotatoGame>("PotatoGame");

    // The potato's square, where no poo is drawn.
    static Rect Potato => new Rect(Game.ButtonColumn * 1080 / 5, 1920 / 2 - 1080 / 5 / 2 - 1080 / 5 * Game.ButtonRow, 1080 / 5, 1080 / 5);

    void Play()
    {
        // Level 0 runs first, so the name saved next is already in PlayerPrefs when level 3
        // starts.
        Start(0);
        PlayerPrefs.SetString("pou_name", "Smasher");
        PlayerPrefs.Save();
        Start(3);
        Click("PLAY");
    }

    [Fact]
    public void Q1_PotatoesScoreAndAPooEndsTheRound()
    {
        Play();
        int money = PlayerPrefs.GetInt("money"), play = PlayerPrefs.GetInt("play");
        // Control picks the control whose rect equals Potato. With 1080 / 5 = 216, column 2 and
        // row 1 give x 432 and y 960 - 108 - 216 = 636.
        Do("click " + Control(c => c.rect == Potato));
        Assert.Equal((1, play + 1), (Game.Scores, Game.play));
        Assert.Contains("GUI_Scores: 1", Out);
        // Any other square holds a poo. 4.2 s later the round has ended with one coin earned, the
        // play count raised once and a best score of 1.
        Do("click " + Control(c => c.rect != Potato), "wait 4.2");
        Assert.Equal(money + 1, PlayerPrefs.GetInt("money"));
        Assert.Equal(play + 1, PlayerPrefs.GetInt("play"));
        Assert.Equal(1, PlayerPrefs.GetInt("High_Scores"));
        Assert.Contains("Smasher - 1\n", Ask("where_potaty_display.php"));
        Assert.True(Shows("PLAY"));
        // A round started while the last one's score still shows goes on, and that score is kept.
        Click("PLAY");
        Do("click " + Control(c => c.rect == Potato));
        Do("click " + Control(c => c.rect == Potato));
        Do("click " + Control(c => c.rect != Potato), "wait 1.2");
        Click("PLAY");
        Do("wait 3.5");
        Assert.Equal("game", Game.game);
        Assert.Equal(2, PlayerPrefs.GetInt("High_Scores"));
    }

    [Fact]
    public void Q2_TimeOutSendsTheScoreAndShowsIt()
    {
        Play();
        Do("click " + Control(c => c.rect == Potato));
        Do("click " + Control(c => c.rect == Potato));
        // The test waits one second at a time until Time reaches 0, at most 70 times, so it ends
        // even if the clock stalls.
        for (int second = 0; second < 70 && Game.Time > 0; second++) Do("wait 1");
        Assert.Equal("SCORES:\n2", Script<GUIText>("GUI_Ranking").text);
        Assert.Equal((2, 2), (PlayerPrefs.GetInt("High_Scores"), PlayerPrefs.GetInt("money") - 100));
        Assert.Contains("Smasher - 2\n", Ask("where_potaty_display.php"));
        Do("wait 4.2");
        Assert.True(Shows("PLAY"));
    }

    [Fact]
    public void Q3_TheRankingComesFromTheServerOrSaysItNeedsInternet()
    {
        Ask("where_potaty_addscore.php?my_name=Zoe&scores=77");
        Start(3);
        Click("SCORES");
        Assert.Contains("Zoe - 77", Script<GUIText>("GUI_Ranking").text);
        // Typing 10 into the scrollbar moves the ranking text to y 1.
        Do("type " + Control(c => c.kind == "scrollbar") + " 10", "wait 0.1");
        Assert.Equal(1, Script<Transform>("GUI_Ranking").position.y, 3);
        Click("<");
        Assert.Equal("HIGH SCORE - 0", Script<GUIText>("GUI_High_Scores").text);
        Online(false);
        Click("SCORES");
        Assert.Equal("I NEED\nINTERNET", Script<GUIText>("GUI_Ranking").text);
    }

    [Fact]
    public void Q4_EscapeEndsARoundAndBackLoadsTheHouse()
    {
        Play();
        // Escape returns to the menu and resets the time label to TIME. BACK then loads level 0
        // within 0.7 s.
        Do("key escape");
        Assert.Equal("menu", Game.game);
        Assert.Contains("GUI_Time: TIME", Out);
        Click("BACK");
        Do("wait 0.7");
        Assert.Equal(0, Engine.LoadedLevel);
    }
}
