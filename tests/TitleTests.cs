/*
 * Checks the title screen's start-up through GameTest's helpers: Start loads a scene, optionally
 * in a given language, and returns its log, Run sends commands such as "wait 7.9" or a named
 * handler and returns their log, and Flags, Find and Room expose the game's state. Each test reads
 * that state after a chosen sequence of commands, so the asserted timings are sums of the waits
 * before them.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TitleTests : GameTest
{
    [Fact]
    public void BannersLoadAtStartAndTheInterstitialShowsAfterEightSeconds()
    {
        string started = Start();
        Assert.Contains("banner Top shown", started);
        Assert.Contains("banner Bottom shown", started);
        // 7.9 seconds shows nothing and the next 0.2 brings the total to 8.1, so the interstitial
        // has to fall between those two marks.
        Assert.DoesNotContain("interstitial", Run("wait 7.9"));
        Assert.False(Flags[151]);
        string shown = Run("wait 0.2");
        Assert.Contains("interstitial shown", shown);
        Assert.Contains("interstitial closed", shown);
        Assert.True(Flags[151]);
        Assert.False(Find("NowLoading").activeSelf);
    }

    [Fact]
    public void ResumeHidesTheCoverOnlyOnceTheInterstitialHasClosed()
    {
        Start();
        // Resuming before the interstitial has closed must leave the cover up.
        Engine.Pause(true);
        Engine.Pause(false);
        Assert.True(Find("NowLoading").activeSelf);
        Run("wait 8.1");
        // The cover is turned back on so the next resume has something to hide.
        Find("NowLoading").SetActive(true);
        Engine.Pause(true);
        Engine.Pause(false);
        Assert.False(Find("NowLoading").activeSelf);
    }

    [Fact]
    public void TheSpinnerTurnsTheCoverHidesAfterDelTimeAndGoesAfterNineSeconds()
    {
        Start();
        Run("wait 1");
        Quaternion turn = Find("NowLoading").transform.rotation;
        // For a turn about z, z and w are the sines and cosines of half the angle, so Atan2 gives
        // that half angle and multiplying by 360/π yields degrees. About 81 degrees after one
        // second is expected.
        Assert.InRange(Math.Atan2(turn.z, turn.w) * 360 / Math.PI, 79, 83);
        // At 2.9 seconds the cover is still up and at 3.1 it is hidden.
        Run("wait 1.9");
        Assert.True(Find("NowLoading").activeSelf);
        Run("wait 0.2");
        Assert.False(Find("NowLoading").activeSelf);
        // 3.1 plus 5.8 is 8.9 seconds with no removal, and the next 0.2 reaches 9.1, when it is
        // removed.
        Assert.DoesNotContain("NowLoading removed", Run("wait 5.8"));
        Assert.Contains("NowLoading removed", Run("wait 0.2"));
    }

    [Fact]
    public void OfflineShowsTheNoticeAndBlinksUntilOnlineInEveryScene()
    {
        Assert.DoesNotContain("exception", Start());
        Image light = Find("on1").GetComponent<Image>();
        Run("offline");
        Assert.True(Find("MovesTitle.NetworkWindow").activeSelf);
        Assert.True(Flags[(int)FLAG.NetWork]);
        Assert.False(light.enabled);
        // The light stays off at 0.9 seconds after going offline and is back on by 1.1.
        Run("wait 0.9");
        Assert.False(light.enabled);
        Run("wait 0.2");
        Assert.True(light.enabled);
        Run("online");
        Assert.False(Find("MovesTitle.NetworkWindow").activeSelf);
        Assert.False(Flags[0]);
        Run("wait 1");
        Assert.True(light.enabled);

        // The same offline and online round trip is repeated in a room scene and an ending scene,
        // each with its own window.
        foreach (string scene in new[] { "room1", "ending1" })
        {
            Start(scene);
            string window = scene == "room1" ? "MovesWindow.NetworkWindow" : "MoveEnd.NetworkWindow";
            Run("offline");
            Assert.True(Find(window).activeSelf && Flags[0]);
            Run("online");
            Assert.False(Find(window).activeSelf || Flags[0]);
        }
    }

    [Fact]
    public void TextsAreReplacedOnlyForJapaneseKoreanAndTraditionalChinese()
    {
        // Simplified Chinese gets the English text and size, like English itself.
        var cases = new (SystemLanguage language, string text, int size)[]
        {
            (SystemLanguage.Japanese, "脱出ゲーム　工事現場からの脱出", 40),
            (SystemLanguage.Korean, "탈출 게임 공사 현장에서 탈출", 14),
            (SystemLanguage.ChineseTraditional, "逃脫遊戲 從工地逃脫", 36),
            (SystemLanguage.ChineseSimplified, "Escape from the Construction Site", 14),
            (SystemLanguage.English, "Escape from the Construction Site", 14),
        };
        foreach (var c in cases)
        {
            Start("title", c.language);
            Text text = Find("TitleText").GetComponent<Text>();
            Assert.Equal(c.text, text.text);
            Assert.Equal(c.size, text.fontSize);
        }
    }

    [Fact]
    public void NewGameClearsTheFlagsAndOpensRoomOneWithTheWindows()
    {
        Start();
        Set(5, 118);
        string tapped = Run("MovesTitle.NewScene");
        Assert.Contains("banner Top hidden", tapped);
        Assert.Contains("banner Bottom hidden", tapped);
        Assert.Contains("sound se06", tapped);
        // Nothing loads by 1.9 seconds, and room one appears by 4.9.
        Assert.DoesNotContain("scene room1", Run("wait 1.9"));
        string loaded = Run("wait 3");
        Assert.Contains("scene room1", loaded);
        // The title's banners go before room one's take their place.
        Assert.Contains("banner Top destroyed", loaded);
        Assert.Contains("banner Bottom destroyed", loaded);
        Assert.False(Flags[5] || Flags[118]);
        Assert.Equal(1, Room);
        Assert.Equal(0, X("Howto"));
        Assert.Equal(0, X("storywindow"));
        Assert.Equal(0, Find("FadeManager").GetComponent<Image>().color.a);
    }

    [Fact]
    public void ContinueBringsBackTheSavedRoomSwitchAndTimer()
    {
        Start("room1");
        Set(118, 109, 107, (int)FLAG.HowtoFlag);
        Run("MovesWindow.Save");
        Start();
        // Set after the save, so loading must clear it.
        Flags[30] = true;
        Run("MovesTitle.LoadScene", "wait 5");
        Assert.False(Flags[30]);
        Assert.True(Flags[118] && Flags[109] && Flags[107]);
        Assert.Equal(67, Room);
        Assert.False(Find("Green1").activeSelf);
        Assert.True(Find("Green2").activeSelf);
        Text timer = Find("timerText").GetComponent<Text>();
        // The timer and its copy show the saved value, with full green in the colour.
        Assert.Equal("593", timer.text);
        Assert.Equal(1f, timer.color.g);
        Assert.Equal("593", Find("timerText2").GetComponent<Text>().text);
        Assert.Equal(-3000, X("Howto"));
        Assert.Equal(0, X("storywindow"));
    }

    [Fact]
    public void BackOnAndroidShowsTheQuitDialog()
    {
        Start();
        Run("back");
        Assert.Equal(0, X("End1"));
        Run("Daiarogu.PushNo");
        Assert.Equal(4500, X("End1"));
        Assert.Contains("quit", Run("Daiarogu.PushYes"));

        // On iPhone the back command leaves End1 where the "No" answer put it.
        Application.platform = RuntimePlatform.IPhonePlayer;
        Run("back");
        Assert.Equal(4500, X("End1"));
    }
}
