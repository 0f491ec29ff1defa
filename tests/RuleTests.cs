/*
 * Each test starts the game, drives it with scripted steps, touches and clicks, then checks pet
 * fields, renderers, logged sounds and shown text. Restart gives the tests that need saved state a
 * second start of level 0 after chosen PlayerPrefs are written, so the game loads those values as
 * on a return to the app.
 */
using System;
using System.Globalization;
using UnityEngine;
using Xunit;

// The rules, branches and error paths that the jobs rest on.
public class RuleTests : GameTest
{
    // A second run after the first, with these saved values changed.
    VirtualPet Restart(Action change)
    {
        // The change comes after the first run and is saved before Start(0), as C8 also does, so
        // the second start of level 0 reads the changed values.
        House();
        change();
        PlayerPrefs.Save();
        Start(0);
        return Pet;
    }

    [Fact]
    public void TimeAwayTakesNeedsByTheMinuteAndASleepingPetRests()
    {
        var pet = Restart(() => PlayerPrefs.SetString("TimeStop", DateTime.Now.AddMinutes(-125).ToString()));
        Assert.Equal(new[] { 88, 88, 92, 96 }, new[] { pet.food, pet.play, pet.energy, pet.health });
        Assert.Equal(125, (int)pet.durationSleepApp.TotalMinutes);
        // With puniam set and the last long sleep 100 minutes ago, 60 minutes away take food from
        // 100 to 94 but raise energy from 50 to 70. A sleeping pet still gets hungry but regains
        // energy.
        pet = Restart(() =>
        {
            PlayerPrefs.SetString("TimeStop", DateTime.Now.AddMinutes(-60).ToString());
            PlayerPrefs.SetString("TimeLastLongSleep", DateTime.Now.AddMinutes(-100).ToString());
            PlayerPrefs.SetInt("puniam", 1);
            PlayerPrefs.SetInt("food", 100);
            PlayerPrefs.SetInt("energy", 50);
        });
        Assert.Equal((94, 70), (pet.food, pet.energy));
    }

    [Fact]
    public void NeedsAreCappedAndSicknessHungerAndFallsShow()
    {
        var pet = House();
        // Food 150 and energy 120 come back as 130 and 100 within 0.1 s, the two caps. Health 15
        // is low enough to show the thermometer.
        pet.food = 150;
        pet.health = 15;
        pet.energy = 120;
        Do("wait 0.1");
        Assert.Equal((130, 100), (pet.food, pet.energy));
        Assert.True(pet.Termometr.GetComponent<Renderer>().enabled);
        pet.food = 10;
        pet.health = 60;
        Do("wait 0.1");
        Assert.True(pet.HungerIcon.GetComponent<Renderer>().enabled);
        Assert.False(pet.Termometr.GetComponent<Renderer>().enabled);
        // Dropping the pet to y -20 counts as a fall: it is put back at (2, 0, 3), its health goes
        // to 0 and the oops sound plays.
        Do("move Pet 0 -20 0", "wait 0.1");
        Assert.Equal(new Vector3(2, 0, 3), pet.PetTransform.position);
        Assert.Equal(0, pet.health);
        Assert.True(Logged("sound oops_en"));
    }

    [Fact]
    public void TheDailyLevelComesOncePerDayAndOnlyForAHappyPet()
    {
        // Day % 28 + 1 always names a day other than today and stays in 1..28: the 28th gives 1
        // and the 5th gives 6. Food 90 leaves level 1, while 91 brings level 2 and removes the
        // pumpkin wall.
        var pet = Restart(() => { PlayerPrefs.SetInt("wczoraj", DateTime.Now.Day % 28 + 1); PlayerPrefs.SetInt("food", 90); });
        Assert.Equal(1, pet.level);
        pet.food = 91;
        Do("wait 0.1");
        Assert.Equal(2, pet.level);
        Assert.Null(GameObject.Find("Sciana-Level-Dynia"));
    }

    [Fact]
    public void PlacesWrapAtTheLevelsBounds()
    {
        var pet = House();
        pet.level = 3;
        Click("<<");
        Assert.Equal(11, pet.jump_place);
        Assert.Equal(new Vector3(-25, -3, 7), pet.PetTransform.position);
    }

    [Fact]
    public void RefusalsOfATiredFullOrPoorPet()
    {
        var pet = House();
        pet.energy = 20;
        Do("move Pet -14.5 -2.8 5", "wait 0.1");
        Touch("grass");
        Assert.Equal(0, Script<Rigidbody>("Ball").velocity.x);
        Assert.True(Logged("sound no_en"));
        // Food 130 keeps the fridge from showing 0. The 400$ wallpaper stays unbought with 100
        // money: the money is unchanged, the wall texture unset and the poor sound plays.
        Do("move Pet 2 0 3", "wait 2");
        pet.food = 130;
        Touch("fridge");
        Assert.False(Shows("0"));
        Touch("wallpaper4");
        Click("BUY\n400$");
        Do("wait 1");
        Assert.Equal(100, pet.money);
        Assert.Null(Script<Renderer>("Dom-Sciana-Pokoj1").material.mainTexture);
        Assert.True(Logged("sound poor_en"));
    }

    [Fact]
    public void TheMagicBoxNeedsTheInternet()
    {
        Online(false);
        var pet = House();
        Do("wait 0.5");
        Assert.Equal(0, pet.internet);
        Touch("magic_box");
        Assert.Equal("required internet", pet.message);
    }

    [Fact]
    public void WithoutAMicrophoneThePetAsksToLearn()
    {
        House();
        Touch("school");
        Click("TOUCH TO \nTEACH ME SPEAK");
        Click("PRRR\n(FART)");
        Do("wait 4.5");
        Assert.Equal("LEARN TO\nSPEAK!", Pet.message);
    }

    [Fact]
    public void UntaughtWordsUseTheSystemLanguageElseEnglish()
    {
        // A Polish UI culture sets LANGUAGE to Polish, so the poor word plays in Polish, while wow
        // falls back to English.
        CultureInfo.CurrentUICulture = new CultureInfo("pl-PL");
        Start(0);
        Assert.Equal("Polish", Pet.LANGUAGE);
        Do("wait 3");
        Assert.True(Logged("sound poor_pl"));
        Touch("perla");
        Assert.True(Logged("sound wow_en"));
    }

    [Fact]
    public void ThePromotionStopsOnceAnsweredTenTimes()
    {
        Restart(() => PlayerPrefs.SetInt("menu_adds_nr19", 9));
        Assert.True(Shows("YES"));
        Restart(() => PlayerPrefs.SetInt("menu_adds_nr19", 10));
        Assert.False(Shows("YES"));
        Assert.True(Shows("MINI-GAME"));
    }

    [Fact]
    public void FlappyObstaclesComeFasterWithTheScore()
    {
        Start(1);
        var bird = Script<FlappyController>("Bird");
        Do("key escape");
        Click("START");
        Do("wait 2.6");
        Assert.Equal(2.5f, bird.time_przeszkoda);
        bird.Scores = 25;
        Do("wait 2.6");
        Assert.Equal(2f, bird.time_przeszkoda);
    }
}
