/*
 * Checks the branches that the jobs rest on, through the same Play helpers: what each level's
 * finishing panel saves and loads, the star ranges, wheels off the park area, the timer running
 * out, which hits do damage, the pause and game-over menus, and the mute setting kept across
 * scenes.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The rules, branches and mends that the jobs rest on.
public class RuleTests : Play
{
    /// <summary>
    /// Level 1's scene is level1new and the others are level2 to level30, matching the host's build
    /// order.
    /// </summary>
    public static IEnumerable<object[]> Levels()
    {
        yield return new object[] { 1, "level1new" };
        for (int n = 2; n <= 30; n++)
            yield return new object[] { n, "level" + n };
    }

    [Theory]
    [MemberData(nameof(Levels))]
    public void EachPanelsNextSavesItsLevelAndScore(int number, string scene)
    {
        // Before the level is finished, a click at 870 470 leaves the scene as it was; after
        // parking, the same point saves SavedLevelN = N and the score, then loads levelMenu, or
        // final after level 24.
        Do("load " + scene, "click 870 470");
        Assert.Equal(scene, Scene);
        Do("ground Park", "wait 2.1", "click 870 470");
        Assert.Contains("saved SavedLevel" + number + " = " + number, Engine.Lines);
        Assert.Contains("saved lvl" + number + "score = " + zaman.SonToplam, Engine.Lines);
        Assert.Equal(number == 24 ? "final" : "levelMenu", Scene);
        // Levels 25 and up end with hp at 6000; the others keep the 4500 that Play set.
        Assert.Equal(number >= 25 ? 6000 : 4500, crash.hp);
    }

    [Theory]
    [InlineData(25)]
    [InlineData(26)]
    [InlineData(27)]
    [InlineData(28)]
    [InlineData(29)]
    [InlineData(30)]
    public void ThreeButtonPanelsMenuRepairsTheCar(int number)
    {
        // After one hit and a finish, the menu button at 400 470 on these levels repairs the car
        // to 6000 and clears isFinished.
        Do("load level" + number, "hit crash", "ground Park", "wait 2.1", "click 400 470");
        Assert.Equal("menupu3", Scene);
        Assert.Equal(6000, crash.hp);
        Assert.False(zaman.isFinished);
    }

    [Theory]
    [InlineData(40, "ikiyildiz")]
    [InlineData(70, "biryildiz")]
    [InlineData(100, "yildizyok")]
    public void EachStarRangeDrawsItsOwnSkin(int seconds, string skin)
    {
        string[] stars = { "ucyildiz", "ikiyildiz", "biryildiz", "yildizyok" };
        // After waits of 40, 70 and 100 seconds, parking must draw only the two-star, one-star and
        // no-star skin.
        Do("load level1new", "wait " + seconds, "ground Park", "wait 2.1");
        Assert.Equal(new[] { skin }, stars.Where(star => Engine.Drawn.Any(drawn => drawn.StartsWith("Box " + star))));
    }

    [Fact]
    public void OneWheelOffParkDoesNotFinish()
    {
        // With only three wheels on Park, 3 seconds passes the 2-second finish delay and the level
        // still runs at full speed.
        Do("load level1new", "ground Park Park Park road", "wait 3");
        Assert.False(zaman.isFinished);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void TimeRunningOutReloadsTheLevel()
    {
        // The load frame plus 2410 frames make 120.55 seconds with no reload yet; at 121.55
        // seconds the level has been loaded a second time.
        Do("load level1new", "wait 120.5");
        Assert.Single(Engine.Lines, "loaded level1new");
        Do("wait 1");
        Assert.Equal(2, Engine.Lines.Count(line => line == "loaded level1new"));
    }

    [Fact]
    public void OnlyCrashTaggedHitsDoDamage()
    {
        Do("load level1new", "hit wall");
        Assert.Equal(4500, crash.hp);
        Assert.True(Get("hp3").active);
    }

    [Fact]
    public void GameOverMenuAndMoreGames()
    {
        // After three hits, 650 400 on the game-over panel opens more games, and 500 400 goes to
        // the menu with hp back at 4500.
        Do("load level1new", "hit crash", "hit crash", "hit crash", "click 650 400");
        Assert.Contains("url https://play.google.com/store/apps/developer?id=CYDEVEX+yaz%C4%B1l%C4%B1m", Engine.Lines);
        Do("click 500 400");
        Assert.Equal("menupu3", Scene);
        Assert.Equal(4500, crash.hp);
    }

    [Fact]
    public void OtherTriggersAddNoTime()
    {
        Do("load level1new", "trigger road");
        Assert.True(Get("ParkAlanlariniAc").active);
        Assert.Equal("119", Get("TimeString").GetComponent<GUIText>().text);
    }

    [Theory]
    [InlineData("press duraklat1", "click 600 330", "level1new")]
    [InlineData("press duraklat1", "click 600 420", "menupu3")]
    [InlineData("click 1100 40", "click 600 330", "level1new")]
    [InlineData("click 1100 40", "click 600 420", "menupu3")]
    public void PauseRestartAndMenuRepairTheCar(string pause, string button, string scene)
    {
        // One hit leaves 3000; restart at 600 330 or menu at 600 420, reached either way of
        // pausing, brings hp back to 4500.
        Do("load level1new", "hit crash", pause, button);
        Assert.Equal(scene, Scene);
        Assert.Equal(4500, crash.hp);
    }

    [Fact]
    public void SoundButtonRemembersMuteAcrossMenus()
    {
        // The first press mutes. After a trip through level1new and back, the next press unmutes,
        // so the button starts from the kept muted state.
        Do("load menupu3", "click 950 640");
        Assert.Equal(0, AudioListener.volume);
        Do("click 1000 340", "load menupu3", "click 950 640");
        Assert.Equal(1, AudioListener.volume);
    }
}
