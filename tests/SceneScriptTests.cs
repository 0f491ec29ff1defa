/*
 * Each test checks one small level-0 script by its visible effect: ball velocity, a sampled value,
 * whether an object exists, a transform's position, or what a separate host prints.
 */
using UnityEngine;
using Xunit;

// Level 0's small scripts (C1–C8 in JOBS.md).
public class SceneScriptTests : GameTest
{
    [Fact]
    public void C1_TouchingABasketballPushesTheBallUp()
    {
        House();
        Touch("Basketball");
        Assert.Equal(0, Script<Rigidbody>("Ball").velocity.y);
        // From the pet's starting place the touch does nothing. Near (-10, -2.8, 5) it gives the
        // ball an upward velocity of 0.04.
        Do("move Pet -10 -2.8 5", "wait 0.1");
        Touch("Basketball");
        Assert.Equal(0.04f, Script<Rigidbody>("Ball").velocity.y, 3);
    }

    [Fact]
    public void C2_CoolingSamplesThePetsX()
    {
        House();
        Do("move Pet 7 0 3", "wait 1");
        Assert.Equal(7, Script<Cooling>("Cooling").SampledX);
    }

    [Fact]
    public void C3_DestroyRemovesItsObjectAfterItsTime()
    {
        House();
        // The object survives 4.5 s but is gone by 5.1 s, so its time lies between the two.
        Do("wait 4.5");
        Assert.NotNull(GameObject.Find("Destroy"));
        Do("wait 0.6");
        Assert.Null(GameObject.Find("Destroy"));
    }

    [Fact]
    public void C4_TheDoorSlidesOpenAndBack()
    {
        House();
        Do("move Pet 9 -2 3", "wait 4");
        // Open means 4.65 left of its rest at x 10, which is 5.35.
        Assert.Equal(10 - 4.65f, Script<Transform>("Door").position.x, 2);
        Do("move Pet 2 0 3", "wait 7");
        Assert.Equal(10, Script<Transform>("Door").position.x, 2);
    }

    [Fact]
    public void C5_ThePumpkinChasesCatchesAndReturns()
    {
        House();
        Do("move Pet 110 -3.7 7.7", "wait 1");
        Assert.InRange(Script<Transform>("Dynia").position.x, 110, 117);
        Do("move Pet 117 -3.7 7.7");
        // Reaching the pumpkin throws the pet back to x 101.2486. Once moved away, the pumpkin
        // comes back to just past 117.
        Assert.Equal(101.2486f, Pet.PetTransform.position.x, 3);
        Do("move Dynia 90 -3 7");
        Assert.InRange(Script<Transform>("Dynia").position.x, 117, 117.516f);
    }

    [Fact]
    public void C6_OneCoreRemovesItsObject()
    {
        // DOTNET_PROCESSOR_COUNT makes the .NET runtime of the separate host report a single
        // processor.
        string output = RunHost(0, "show On_1Core_delete\n", ("DOTNET_PROCESSOR_COUNT", "1"));
        Assert.Contains("On_1Core_delete: not in the scene", output);
    }

    [Fact]
    public void C7_OneCoreSwitchesTheWaterOff()
    {
        string output = RunHost(0, "show Water\n", ("DOTNET_PROCESSOR_COUNT", "1"));
        Assert.Contains("Water off, On_1Core_delete_water on", output);
    }

    [Fact]
    public void C8_TheDemoVersionRemovesItsObject()
    {
        Start(0);
        Assert.NotNull(GameObject.Find("demo_version_delete"));
        PlayerPrefs.SetInt("demo", 1);
        PlayerPrefs.Save();
        Start(0);
        Assert.Null(GameObject.Find("demo_version_delete"));
    }
}
