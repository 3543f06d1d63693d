/*
 * Drives the host through Play's Do as a player would and checks the scene, recorded lines, drawn
 * GUI or script state that results. Clicks are points on the 1280 by 720 screen with a top-left
 * origin, and waits are seconds turned into 0.05-second frames, so timings are checked just below
 * and just above a threshold. Each load and click runs a frame of its own. Engine.Lines is not
 * cleared between commands, so line checks see everything since the boot.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One test for each job the game sets out to do.
public class JobTests : Play
{
    [Fact]
    public void IntroLoadsTheMenuAfterFourSeconds()
    {
        // wait 3.9 is 78 frames and the intro is still up; 0.2 more is 4 frames, which passes 4
        // seconds.
        Do("wait 3.9");
        Assert.Equal("intro", Scene);
        Do("wait 0.2");
        Assert.Equal("menupu3", Scene);
    }

    // The main menu, then the closing menu: Play, Levels, More games and Facebook, each clicking.
    [Theory]
    [InlineData("menupu3", "level1new", "click 1150 640", "https://play.google.com/store/apps/developer?id=CYDEVEX+yaz%C4%B1l%C4%B1m", "https://www.facebook.com/welnevia?fref=ts")]
    [InlineData("final", "menupu3", "click 1000 640", "https://play.google.com/store/apps/developer?id=Example+Studio", "https://www.facebook.com/examplestudio")]
    public void MenuButtonsLoadOpenAndClick(string menu, string play, string facebook, string moreGamesUrl, string facebookUrl)
    {
        // The load runs one frame and builds the menu, so the click lands in a later frame on
        // buttons that already exist.
        Do("load " + menu, "click 1000 340");
        Assert.Equal(play, Scene);
        Do("load " + menu, "click 1000 440");
        Assert.Equal("levelMenu", Scene);
        Do("load " + menu, "click 1000 540", facebook);
        Assert.Contains("url " + moreGamesUrl, Engine.Lines);
        Assert.Contains("url " + facebookUrl, Engine.Lines);
        // Lines are kept across the loads, so all four button clicks in this test count toward the
        // four sounds.
        Assert.Equal(4, Engine.Lines.Count(line => line == "sound sound"));
    }

    [Fact]
    public void TimerCountsDownFrom120()
    {
        // The load frame plus 900 frames of waiting make 45.05 seconds of game time, at which
        // point the label reads 74.
        Do("load level1new", "wait 45");
        Assert.Equal("74", Get("TimeString").GetComponent<GUIText>().text);
        Assert.Contains("Label skin1 (42,60,1067,240) \"74\"", Engine.Drawn);
        Assert.Equal(4574, zaman.SonToplam);
    }

    [Fact]
    public void ParkingOnAllWheelsFinishesTwoSecondsLater()
    {
        // ground runs a frame too, so after 0.05 + 1.9 seconds on Park the level is not finished,
        // and 0.2 seconds later it is.
        Do("load level1new", "ground Park", "wait 1.9");
        Assert.False(zaman.isFinished);
        Do("wait 0.2");
        Assert.True(zaman.isFinished);
        Assert.Contains("sound levelup", Engine.Lines);
        Assert.Equal(0, Time.timeScale);
        Assert.True(Get("cerceve").active);
        Assert.Contains("Box ucyildiz (474,267,366,102)", Engine.Drawn);
    }

    [Fact]
    public void ThreeCrashesEndTheGameAndRestartRepairs()
    {
        // Each crash-tagged hit takes 1500 from 4500, and the active hp object steps from hp3 down
        // to hp0 after three hits.
        Do("load level1new", "hit crash");
        Assert.Equal(3000, crash.hp);
        Assert.True(Get("hp2").active);
        Assert.False(Get("hp3").active);
        Do("hit crash", "hit crash");
        Assert.Equal(0, crash.hp);
        Assert.True(Get("hp0").active);
        Assert.Contains("sound Crash", Engine.Lines);
        Assert.Contains("Box SkinCrash (337,160,640,120)", Engine.Drawn);
        Assert.Equal(0.1f, Time.timeScale);
        // The click at 800 400 reloads level1new, so the load line appears twice and hp and
        // timeScale are back at their starting values.
        Do("click 800 400");
        Assert.Equal(2, Engine.Lines.Count(line => line == "loaded level1new"));
        Assert.Equal(4500, crash.hp);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void SecondRoundSwapsParkAreasAndAddsTime()
    {
        // A trigger tagged ikincitur swaps which park areas show and adds time: the label reads
        // 149, against 119 after another trigger, which is round.Sec of 30.
        Do("load level1new", "trigger ikincitur");
        Assert.False(Get("ParkAlanlariniAc").active);
        Assert.True(Get("KapalilariAC").active);
        Assert.Equal("149", Get("TimeString").GetComponent<GUIText>().text);
    }

    [Fact]
    public void PauseButtonHoversAndOpensThePauseMenu()
    {
        // enter, exit and press send OnMouseEnter, OnMouseExit and OnMouseDown straight to the
        // object, with no mouse position.
        Do("load level1new", "enter duraklat1");
        Assert.Equal("ExitHover", Get("duraklat1").GetComponent<GUITexture>().texture.name);
        Do("exit duraklat1");
        Assert.Equal("ExitNormal", Get("duraklat1").GetComponent<GUITexture>().texture.name);
        Do("press duraklat1");
        Assert.Equal(0, Time.timeScale);
        Assert.True(Get("PauseMenuBackGround").active);
        Assert.Contains("Button Resume (508,212,295,80)", Engine.Drawn);
        // 600 240 falls inside the Resume button at (508,212,295,80), which spans x 508 to 803 and
        // y 212 to 292.
        Do("click 600 240");
        Assert.Equal(1, Time.timeScale);
        Assert.False(Get("PauseMenuBackGround").active);
    }

    [Fact]
    public void PauseMenuStopsAndResumesTime()
    {
        // Pausing by a click at the top right here, rather than by pressing duraklat1, leads to
        // the same Resume button.
        Do("load level1new", "click 1100 40");
        Assert.Equal(0, Time.timeScale);
        Do("click 600 240");
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void SmallPauseButtonStopsAndResumesTime()
    {
        // The same point both pauses and resumes, so that button toggles timeScale between 0 and
        // 1.
        Do("load level1new", "click 120 570");
        Assert.Equal(0, Time.timeScale);
        Do("click 120 570");
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void LevelPanelReplayMoreGamesAndMenu()
    {
        // Finishing needs the ground frame plus 2.1 seconds. The panel's buttons lie 470 down: 600
        // opens more games, 700 replays, and 400 goes to the menu.
        Do("load level1new", "ground Park", "wait 2.1", "click 600 470");
        Assert.Contains("url https://play.google.com/store/apps/developer?id=Example+Studio", Engine.Lines);
        Do("click 700 470");
        Assert.Equal(2, Engine.Lines.Count(line => line == "loaded level1new"));
        Do("ground Park", "wait 2.1", "click 400 470");
        Assert.Equal("menupu3", Scene);
        Assert.False(zaman.isFinished);
    }

    [Theory]
    [InlineData("GP_ParkUStasi")]
    [InlineData("googleplayurunu")]
    [InlineData("googleplus")]
    [InlineData("indirme")]
    [InlineData("parkustasi1")]
    [InlineData("parkustasi2")]
    [InlineData("renmetologo")]
    [InlineData("zalverel")]
    public void LinkButtonHoversAndOpensItsUrl(string name)
    {
        // Textures are named after the script fields that hold them, so ExitHover and ExitNormal
        // name the fields the script swaps in.
        Do("load menupu3", "enter " + name);
        Assert.Equal("ExitHover", Get(name).GetComponent<GUITexture>().texture.name);
        Do("exit " + name);
        Assert.Equal("ExitNormal", Get(name).GetComponent<GUITexture>().texture.name);
        Do("press " + name);
        Assert.StartsWith("url http", Engine.Lines.Last());
    }

    [Fact]
    public void EscapeQuits()
    {
        // Escape is held only for this command's single frame, in which
        // Input.GetKeyDown(KeyCode.Escape) is true.
        Do("load menupu3", "key Escape");
        Assert.True(Engine.HasQuit);
    }

    [Fact]
    public void OverlayDrawsScaledAndLogsClicks()
    {
        Do("load level1new", "click 10 10", "rclick 10 10");
        // Both clicks hit the same point one frame apart, and each button's press comes out
        // through Debug.Log as a log line.
        Assert.Contains("Texture aTexture (64,540,96,168)", Engine.Drawn);
        Assert.Contains("log Pressed left click.", Engine.Lines);
        Assert.Contains("log Pressed right click.", Engine.Lines);
    }
}
