/*
 * Drives the example host through Scenes.Play as a player would, then checks what it printed,
 * which scene is loaded, which objects are active and what PlayerPrefs holds. Each test opens a
 * scene with Scenes.Open and feeds commands, and Play cuts that call's part out of the captured
 * console. Engine, GUI, Input and PlayerPrefs are static, so state carries from one call to the
 * next within a test. The constructor resets the console and the store before each test, and the
 * tests share that static state, so they run one at a time.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the example's scenes with the commands a player types. PlayerPrefs is one store for all
/// tests, so each starts with it empty.
/// </summary>
public class GameTests
{
    /// <summary>
    /// Console output of this test; Play returns only what was added since it started.
    /// </summary>
    readonly StringWriter output = new StringWriter();

    /// <summary>
    /// xUnit builds a new instance for each test, so this runs first every time; DeleteAll also
    /// rewrites the prefs file empty.
    /// </summary>
    public GameTests()
    {
        Console.SetOut(output);
        PlayerPrefs.DeleteAll();
    }

    /// <summary>
    /// Plays the commands and returns what they printed.
    /// </summary>
    string Play(params string[] commands)
    {
        // Length before the commands, so earlier output is cut off below.
        int printed = output.GetStringBuilder().Length;
        foreach (var command in commands)
            Scenes.Play(command);
        return output.ToString().Substring(printed);
    }

    /// <summary>
    /// Only the car objects match; the alses objects start otherwise.
    /// </summary>
    static string[] ActiveCars()
    {
        return Engine.Objects.Where(car => car.activeSelf && car.name.StartsWith("araba")).Select(car => car.name).ToArray();
    }

    // Park, Araba Yakala, Drift, Reklam and Cikis, along the bottom of the menu.
    [Theory]
    [InlineData(150, "LoadLevel parklevels")]
    [InlineData(300, "LoadLevel arabasec")]
    [InlineData(500, "LoadLevel drift")]
    [InlineData(750, "LoadLevel reklam1")]
    [InlineData(1100, "Quit")]
    public void MenuButtonsActAfterTheWait(float x, string action)
    {
        Scenes.Open("Menu");
        // wait 0.1 is 5 frames of 0.02 s; the click frame plus the 74 frames of wait 1.48 make 1.5
        // s, and the action must still not have printed.
        Assert.DoesNotContain(action, Play("wait 0.1", "click " + x + " 650", "wait 1.48"));
        Assert.Equal(0, PlayerPrefs.GetInt("Para"));
        // The next 0.02 s frame must bring it.
        Assert.Contains(action, Play("wait 0.02"));
        Assert.Equal(action == "LoadLevel reklam1" ? 2 : 0, PlayerPrefs.GetInt("Para"));
        // Substring(10) strips "LoadLevel " to leave the scene name; Quit only prints, so Menu
        // stays loaded.
        Assert.Equal(action == "Quit" ? "Menu" : action.Substring(10), Application.loadedLevelName);
    }

    [Fact]
    public void StoreButtonOpensThePageAtOnce()
    {
        Scenes.Open("Menu");
        Assert.Equal("OpenURL https://store.example/developer?id=sample-studio\n", Play("wait 0.1", "click 950 650"));
        Assert.Equal("", Play("wait 2"));
    }

    [Fact]
    public void WithoutMainMenuOnlyBackShowsUntilPressed()
    {
        Scenes.Open("Menu");
        // Build makes the MainMenu object first after Load clears the list, so it sits at index 0.
        Engine.Objects[0].GetComponents<MainMenu>()[0].ismainmenu = false;
        var shown = Play("wait 0.1", "click 150 650", "wait 2", "show");
        Assert.DoesNotContain("LoadLevel", shown);
        Assert.Contains("text Geri", shown);
        Assert.Contains("text Geri", Play("wait 2", "show"));
        // The click at 640 690 must leave no text drawn.
        Assert.DoesNotContain("text", Play("click 640 690", "wait 0.02", "show"));
        Assert.Contains("LoadLevel parklevels", Play("click 150 650", "wait 1.5"));
    }

    [Fact]
    public void CarPickerShowsOneCarAndSelectLoadsFree1()
    {
        Scenes.Open("arabasec");
        Play("wait 0.02");
        Assert.Equal(new[] { "araba1" }, ActiveCars());
        for (int car = 2; car <= 6; car++)
        {
            // x 1100 steps forward one car and x 200 back one; exactly one car is active after
            // each step.
            Play("click 1100 300");
            Assert.Equal(new[] { "araba" + car }, ActiveCars());
        }
        for (int car = 5; car >= 1; car--)
        {
            Play("click 200 300");
            Assert.Equal(new[] { "araba" + car }, ActiveCars());
        }
        Assert.Equal("LoadLevel free1\n", Play("click 640 650"));
    }

    [Fact]
    public void LevelFinishSavesAndPaysOnlyForThePlayer()
    {
        Scenes.Open("level21");
        // Polcar reaches the finish first, and nothing may be saved or paid.
        Play("enter Polcar");
        Assert.Empty(PlayerPrefs.All);
        Play("enter Player");
        Assert.Equal(21, PlayerPrefs.GetInt("SavedLevel21"));
        Assert.Equal(3, PlayerPrefs.GetInt("Para"));
        Scenes.Open("level50");
        Play("enter Player");
        Assert.Equal(50, PlayerPrefs.GetInt("SavedLevel50"));
        // Level 50 adds 3 more coins, 6 in all, and sets arabareach1.
        Assert.Equal(1, PlayerPrefs.GetInt("arabareach1"));
        Assert.Equal(6, PlayerPrefs.GetInt("Para"));
    }

    [Fact]
    public void ResetWipesProgressAndCoins()
    {
        PlayerPrefs.SetInt("SavedLevel1", 1);
        PlayerPrefs.SetInt("Para", 40);
        Scenes.Open("reset");
        Play("wait 0.02");
        Assert.Empty(PlayerPrefs.All);
    }

    [Fact]
    public void StageSelectOpensTheStageAfterAFinishedOne()
    {
        PlayerPrefs.SetInt("SavedLevel1", 1);
        Scenes.Open("parklevels");
        var shown = Play("wait 0.02", "show");
        Assert.Contains("tile level2Unlocked ", shown);
        Assert.Contains("tile level3Locked ", shown);
        Assert.True(Engine.Objects.Single(stage => stage.name == "level2Collider").activeSelf);
        // Stage 2's rect is x 142 to 242 and, on the 720-pixel screen, y 22 to 122 from the top; x
        // 320 lies in stage 3's cell, 270 to 370, which is still locked, so nothing loads.
        Assert.DoesNotContain("LoadLevel", Play("click 320 72", "wait 2"));
        // 192 72 is inside stage 2's rect; with the click frame, 1.5 s pass and nothing must load
        // yet.
        Assert.DoesNotContain("LoadLevel", Play("click 192 72", "wait 1.48"));
        Assert.Equal("LoadLevel level2\n", Play("wait 0.02"));
    }

    [Fact]
    public void ShopSellsACarForItsPriceAndKeepsItBought()
    {
        PlayerPrefs.SetInt("Para", 30);
        Scenes.Open("arabasec");
        // Two forward clicks reach araba3; with 30 coins its buy click must give the shortage
        // text.
        Play("wait 0.02", "click 1100 300", "click 1100 300", "click 640 140");
        Assert.Contains("text Yeterli Paranız Yok.", Play("wait 0.02", "show"));
        Assert.DoesNotContain("text", Play("click 740 380", "wait 0.02", "show"));
        Play("click 200 300", "click 640 140");
        Assert.Contains("text Alıcakmısınız?", Play("wait 0.02", "show"));
        Play("click 640 380", "wait 0.02");
        // 30 coins minus 5 left means araba2 took 25.
        Assert.Equal(5, PlayerPrefs.GetInt("Para"));
        Assert.Equal(1, PlayerPrefs.GetInt("arabareach1"));
        Assert.True(Engine.Objects.Single(sound => sound.name == "alses2").activeSelf);
        Assert.Contains("tile araba2 unlocked ", Play("show"));
        // Reopening rebuilds every object, so the unlocked tile can only come from PlayerPrefs.
        Scenes.Open("arabasec");
        Assert.Contains("tile araba2 unlocked ", Play("wait 0.02", "click 1100 300", "wait 0.02", "show"));
        Assert.Equal("LoadLevel free2\n", Play("click 640 140"));
    }

    [Fact]
    public void Level23FinishSavesItsStage()
    {
        Scenes.Open("level23");
        Play("enter Player");
        Assert.Equal(23, PlayerPrefs.GetInt("SavedLevel23"));
        Assert.Equal(3, PlayerPrefs.GetInt("Para"));
    }
}
