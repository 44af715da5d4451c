/*
 * Drives room-scene commands through GameTest and checks what they leave behind: flags, the room
 * that PanelRooms shows, the x position of PanelItems, which objects are active, and printed lines
 * such as sounds, scene loads and opened pages. Theories tabulate moves, item pick-ups and uses,
 * item detail pages and door sequences. Facts cover slot highlighting, the switch and dial boxes,
 * the remote timer, windows and saving, music, the title dialog, sharing, the video ad and the
 * endings. Most cases first call Start("room1") for a fresh scene, then set flags directly before
 * running the command under test.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RoomTests : GameTest
{
    /// <summary>
    /// Turns a space-separated list such as "105 82" into flag numbers for the base Set.
    /// RemoveEmptyEntries makes an empty string set no flags at all, so it never reaches int.Parse.
    /// </summary>
    static void Set(string flags)
    {
        Set(flags.Split(' ', System.StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray());
    }

    // Room 1 and the closed item panel stay where no branch matches.
    [Theory]
    [InlineData("Idou02no56", "105 82", 4)]
    [InlineData("Idou02no56", "105", 3)]
    [InlineData("Idou02no56", "", 2)]
    [InlineData("Idou02no56", "82", 1)]
    [InlineData("Idou03no56", "88", 8)]
    [InlineData("Idou03no56", "", 7)]
    [InlineData("Idou04no56", "106", 6)]
    [InlineData("Idou04no56", "", 5)]
    [InlineData("Idou05no56", "104", 10)]
    [InlineData("Idou05no56", "104 90", 11)]
    [InlineData("Idou05no56", "", 11)]
    [InlineData("Idou06no56", "104", 14)]
    [InlineData("Idou06no56", "", 12)]
    [InlineData("Idou07no56", "108", 17)]
    [InlineData("Idou07no56", "", 16)]
    [InlineData("Idou08no56", "81", 20)]
    [InlineData("Idou08no56", "", 19)]
    [InlineData("Idou09no56", "86", 25)]
    [InlineData("Idou09no56", "", 23)]
    [InlineData("Idou11no56", "84", 32)]
    [InlineData("Idou11no56", "", 31)]
    [InlineData("Idou12no56", "110", 35)]
    [InlineData("Idou12no56", "", 33)]
    [InlineData("Idou13no56", "115 85 110 80", 41)]
    [InlineData("Idou13no56", "115 85 110", 40)]
    [InlineData("Idou13no56", "115 85", 39)]
    [InlineData("Idou13no56", "115", 38)]
    [InlineData("Idou13no56", "", 37)]
    [InlineData("Idou13no56", "85", 1)]
    [InlineData("Idou14no56", "116", 43)]
    [InlineData("Idou14no56", "", 42)]
    [InlineData("Idou15no56", "83", 47)]
    [InlineData("Idou15no56", "", 45)]
    [InlineData("Idou16no56", "92 114", 50)]
    [InlineData("Idou16no56", "92", 49)]
    [InlineData("Idou16no56", "", 48)]
    [InlineData("Idou16no56", "114", 1)]
    [InlineData("Idou17no56", "111 112 113 109", 60)]
    [InlineData("Idou17no56", "111 112 113", 52)]
    [InlineData("Idou17no56", "111 112", 51)]
    [InlineData("Idou18no56", "", 69)]
    [InlineData("Idou18no56", "117", 1)]
    [InlineData("Idou19no56", "117", 70)]
    [InlineData("Idou19no56", "", 68)]
    [InlineData("Idou21no56", "119", 74)]
    [InlineData("Idou21no56", "", 72)]
    [InlineData("Idou22no56", "120", 83)]
    [InlineData("Idou22no56", "", 75)]
    [InlineData("Idou23no56", "79", 89)]
    [InlineData("Idou23no56", "", 84)]
    public void EachMoveShowsTheRoomItsFlagsChoose(string method, string flags, int room)
    {
        Start("room1");
        Set(flags);
        // Some rows pin which flag wins. Idou05 with 104 and 90 gives 11, the same room as with no
        // flags, so 90 overrides 104's branch to room 10. Idou13 with only 85 stays in room 1,
        // because its rooms step up from 115.
        Run("Moves." + method);
        // Room turns the PanelRooms x position into a room number, e.g. x = -10000 gives 1 + 4 =
        // 5.
        Assert.Equal(room, Room);
    }

    /// <summary>
    /// Idou20 has an immediate step and a delayed step. It plays se26, sets flag 118 and shows room
    /// 95 at once, then moves on to 67 when two seconds have passed.
    /// </summary>
    [Fact]
    public void MovesStartsInRoomOneAndIdou20GoesOnToRoom67AfterTwoSeconds()
    {
        Start("room1");
        Assert.Equal(1, Room);
        Assert.Contains("sound se26", Run("Moves.Idou20no56"));
        Assert.True(Flags[118]);
        Assert.Equal(95, Room);
        // The waits add up across Run calls: 1.9 s still shows 95, and 0.1 s more reaches the
        // two-second move to 67.
        Run("wait 1.9");
        Assert.Equal(95, Room);
        Run("wait 0.1");
        Assert.Equal(67, Room);
    }

    [Fact]
    public void Idou01ShowsTheViewAndIdou10SwitchesGreen()
    {
        Start("room1");
        // Idou01's view depends on flag 78: PanelItems sits at 97500 without it and at 100000 with
        // it.
        Assert.Contains("sound se09", Run("Moves.Idou01no56"));
        Assert.Equal(97500, X("PanelItems"));
        Set(78);
        Run("Moves.Idou01no56");
        Assert.Equal(100000, X("PanelItems"));

        // Idou10 is a toggle. The first call sets 109 and swaps Green1 for Green2; the second call
        // plays se18, clears 109 and swaps them back.
        Run("Moves.Idou10no56");
        Assert.True(Flags[109] && Find("Green2").activeSelf && !Find("Green1").activeSelf);
        Assert.Contains("sound se18", Run("Moves.Idou10no56"));
        Assert.True(!Flags[109] && !Find("Green2").activeSelf && Find("Green1").activeSelf);
    }

    // Each pick-up or use: the flags it needs, the flags it sets and clears, the room (1 where it
    // stays), the item view (-2500 where the panel stays closed) and its sound (none when gated).
    [Theory]
    [InlineData("Item1get1no56", "", "78 1", "", 1, 0, "se01")]
    [InlineData("Item1get2no56", "21", "79", "21", 89, 2500, "se01")]
    [InlineData("Item1use1no56", "11 78", "108 21", "11", 17, -2500, "se04")]
    [InlineData("Item1use1no56", "78", "", "108 21", 1, -2500, null)]
    [InlineData("Item1use2no56", "11 79", "", "", 93, -2500, "se04")]
    [InlineData("Item2get1no56", "", "80 2", "", 41, 7500, "se01")]
    [InlineData("Item2use1no56", "12 80 112 113 109", "111 22", "12", 60, -2500, "se21")]
    [InlineData("Item2use1no56", "12 80 112 113", "111 22", "12", 52, -2500, "se21")]
    [InlineData("Item2use1no56", "12 80", "111 22", "12", 1, -2500, "se21")]
    [InlineData("Item2use1no56", "80", "", "111 22", 1, -2500, null)]
    [InlineData("Item3get1no56", "", "81 3", "", 20, 15000, "se01")]
    [InlineData("Item3get2no14", "80", "81", "3", 44, 17500, "se01")]
    [InlineData("Item3get2no14", "", "81 3", "", 44, 15000, "se01")]
    [InlineData("Item3use1no56", "13 81 111 112 109", "113 23", "13", 60, -2500, "se21")]
    [InlineData("Item3use1no56", "13 81 111 112", "113 23", "13", 52, -2500, "se21")]
    [InlineData("Item3use1no56", "13 81", "113 23", "13", 1, -2500, "se21")]
    [InlineData("Item4get1no56", "", "4 82", "", 4, 22500, "se01")]
    [InlineData("Item4get2no33", "24", "83", "24", 1, 27500, "se01")]
    [InlineData("Item4use1no56", "14 82 111 113 109", "112 24", "14", 60, -2500, "se21")]
    [InlineData("Item4use1no56", "14 82 111 113", "112 24", "14", 52, -2500, "se21")]
    [InlineData("Item4use1no56", "14 82", "112 24", "14", 1, -2500, "se21")]
    [InlineData("Item5get1no56", "", "83 5", "", 47, 30000, "se01")]
    [InlineData("Item5get2no55", "25", "83", "25", 99, 32500, "se01")]
    [InlineData("Item5use1no14", "15 83", "85 7", "", 20, 45000, "se01")]
    [InlineData("Item5use2no14", "15 83 107", "113 25", "15", 50, -2500, "se01")]
    [InlineData("Item5use2no14", "15 83", "", "113 25", 1, -2500, "se23")]
    [InlineData("Item6get1no56", "", "6 84", "", 32, 37500, "se01")]
    [InlineData("Item6get2no56", "26", "85", "26", 39, 40000, "se01")]
    [InlineData("Item6use1no56", "16 84", "115 26", "16", 38, -2500, "se31")]
    [InlineData("Item7get1no56", "", "7 86", "", 25, 45000, "se01")]
    [InlineData("Item7use1no56", "17 86", "106 17", "", 6, -2500, "se11")]
    [InlineData("Item7use2no56", "17 86", "117", "", 67, -2500, "se33")]
    [InlineData("Item8get1no56", "", "8 87", "", 1, 52500, "se01")]
    [InlineData("Item8get1no56", "87", "", "8", 1, -2500, null)]
    [InlineData("Item8use1no56", "18 87", "89 28", "18", 1, 65000, "se01")]
    [InlineData("Item9get1no56", "", "88 9", "", 8, 62500, "se01")]
    [InlineData("Item9use1no56", "19 88 18", "89 28", "18", 1, 65000, "se01")]
    [InlineData("Item9use2no56", "19 89", "105", "", 3, -2500, "se10")]
    [InlineData("Item9use2no56", "89", "", "105", 1, -2500, null)]
    [InlineData("Item10get1no56", "", "91", "", 1, 92500, "se01")]
    [InlineData("Item10get2no56", "", "10 90", "", 11, 72500, "se01")]
    [InlineData("Item10use1no56", "20 91", "92", "", 49, 95000, "se01")]
    [InlineData("Item10use1no56", "91", "", "92", 1, -2500, null)]
    public void EachItemMethodChangesWhatItSays(string method, string needs, string sets, string clears, int room, float view, string sound)
    {
        Start("room1");
        Set(needs);
        string said = Run("Moves." + method);
        // Only the listed flags are checked, so flags not named in a row may change without
        // failing the case.
        Assert.All(sets.Split(' ', System.StringSplitOptions.RemoveEmptyEntries), n => Assert.True(Flags[int.Parse(n)]));
        Assert.All(clears.Split(' ', System.StringSplitOptions.RemoveEmptyEntries), n => Assert.False(Flags[int.Parse(n)]));
        Assert.Equal(room, Room);
        // -2500 is the closed item panel. Open views sit at multiples of 2500, e.g. 7500 for item
        // 2's pick-up and 15000 for item 3's.
        Assert.Equal(view, X("PanelItems"));
        if (sound == null)
        {
            // A null sound marks a gated call: its required flags are missing, so it must print no
            // sound at all.
            Assert.DoesNotContain("sound", said);
        }
        else
        {
            // Item5use2no14 without 107 is the one failed use with its own sound. It plays se23,
            // stays in room 1 and leaves 113 and 25 cleared.
            Assert.Contains("sound " + sound, said);
        }
    }

    /// <summary>
    /// Picking up item 1 shows its icon, and tapping slot 1 shows frame Waku1. Using the item then
    /// hides both.
    /// </summary>
    [Fact]
    public void UsingAnItemHidesItsFrameAndIconsAndRoomImagesFollowTheFlags()
    {
        Start("room1");
        Run("Moves.Item1get1no56");
        Assert.True(Find("IconShowDel.Item1").activeSelf);
        Run("ItemWaku.ITEM01waku");
        Assert.True(Find("Waku1").activeSelf);
        Run("Moves.Item1use1no56");
        Assert.False(Find("Waku1").activeSelf);
        Assert.False(Find("IconShowDel.Item1").activeSelf);

        Assert.True(Find("ItemIcon.Icon1_1").activeSelf);
        Assert.True(Find("ImageDel.Kesi2").activeSelf);
        Assert.False(Find("Kesi4").activeSelf);
        Set(79, 104, 110);
        // A 0.02-second wait lets the frame-driven checks react to the flags just set: Icon1_1,
        // Kesi1 and Kesi2 hide, while Kesi3 and Kesi4 show.
        Run("wait 0.02");
        Assert.False(Find("ItemIcon.Icon1_1").activeSelf);
        Assert.False(Find("ImageDel.Kesi1").activeSelf || Find("ImageDel.Kesi2").activeSelf);
        Assert.True(Find("ImageDel.Kesi3").activeSelf);
        Assert.True(Find("Kesi4").activeSelf);
        // Clearing 110 afterwards leaves Kesi4 shown, so once it has appeared, removing that flag
        // does not hide it again.
        Flags[110] = false;
        Run("wait 0.02");
        Assert.True(Find("Kesi4").activeSelf);
    }

    /// <summary>
    /// Only one slot is highlighted at a time. Selecting slot 3 clears slot 2's flag 12 and frame,
    /// and a second tap on slot 3 clears its own flag 13 and frame.
    /// </summary>
    [Fact]
    public void ASlotHighlightsAloneAndASecondTapOrCloseClearsIt()
    {
        Start("room1");
        Set(2, 3);
        Assert.Contains("sound se08", Run("ItemWaku.ITEM02waku"));
        Assert.True(Flags[12] && Find("Waku2").activeSelf);
        Run("ItemWaku.ITEM03waku");
        Assert.True(Flags[13] && Find("Waku3").activeSelf);
        Assert.False(Flags[12] || Find("Waku2").activeSelf);
        Run("ItemWaku.ITEM03waku");
        Assert.False(Flags[13] || Find("Waku3").activeSelf);

        Set(5, 25);
        // Slot 4 lacks item flag 4, and slot 5 has flag 25 as well as 5. Neither tap selects
        // anything or plays a sound.
        Assert.DoesNotContain("sound", Run("ItemWaku.ITEM04waku", "ItemWaku.ITEM05waku"));
        Assert.False(Flags[14] || Flags[15] || Find("Waku4").activeSelf || Find("Waku5").activeSelf);

        Run("ItemWaku.ITEM02waku", "MoveAboutItems.ITEM4_1");
        // ITEM_CLOSE plays se08, moves PanelItems back to -2500 and drops the slot-2 selection
        // made before it.
        Assert.Contains("sound se08", Run("ItemWaku.ITEM_CLOSE"));
        Assert.Equal(-2500, X("PanelItems"));
        Assert.False(Flags[12] || Find("Waku2").activeSelf);
    }

    /// <summary>
    /// OpenItem methods need their slot flag, e.g. 11 for item 1, and OpenItem1 with only 78 stays
    /// closed. State flags then change the page. OpenItem10 with 20 and 90 shows 72500; adding 91
    /// shows 92500, and adding 92 as well shows 95000. With 92 but no 91, the panel stays closed.
    /// </summary>
    [Theory]
    [InlineData("OpenItem1", "11 78", 0)]
    [InlineData("OpenItem1", "11 78 79", 2500)]
    [InlineData("OpenItem1", "78", -2500)]
    [InlineData("OpenItem2", "12 80", 7500)]
    [InlineData("OpenItem3", "13 81", 15000)]
    [InlineData("OpenItem4", "14 82", 22500)]
    [InlineData("OpenItem5", "15 83", 30000)]
    [InlineData("OpenItem6", "16 84", 37500)]
    [InlineData("OpenItem6", "16 84 85", 40000)]
    [InlineData("OpenItem7", "17 86", 45000)]
    [InlineData("OpenItem8", "18 87", 52500)]
    [InlineData("OpenItem9", "19 88", 62500)]
    [InlineData("OpenItem9", "19 88 89", 65000)]
    [InlineData("OpenItem10", "20 90", 72500)]
    [InlineData("OpenItem10", "20 90 91", 92500)]
    [InlineData("OpenItem10", "20 90 91 92", 95000)]
    [InlineData("OpenItem10", "20 90 92", -2500)]
    public void ItemDetailShowsThePageForTheSelectedItemAndItsState(string method, string flags, float view)
    {
        Start("room1");
        Set(flags);
        Run("MoveAboutItems." + method);
        Assert.Equal(view, X("PanelItems"));
    }

    /// <summary>
    /// Each switch press plays se03 and flips that button's sprite between switch0 and switch1.
    /// Buttons 3, 5 and 7 alone are rejected with se05 and leave room 1.
    /// </summary>
    [Fact]
    public void TheEightSwitchBoxOpensRoom24OnlyOnItsPattern()
    {
        Start("room1");
        Assert.Contains("sound se03", Run("No56box1Answer.PushBotton3"));
        Assert.Equal("switch1", Find("No56box1Answer.Button3").GetComponent<Image>().sprite.name);
        Run("No56box1Answer.PushBotton5", "No56box1Answer.PushBotton7");
        string wrong = Run("No56box1Answer.AnswerButton");
        Assert.Contains("sound se05", wrong);
        Assert.DoesNotContain("se04", wrong);
        Assert.Equal(1, Room);
        // Pressing button 1 twice returns it to switch0, and adding button 8 gives the accepted
        // set 3, 5, 7 and 8. That answer plays se04 and opens room 24.
        Run("No56box1Answer.PushBotton1", "No56box1Answer.PushBotton1", "No56box1Answer.PushBotton8");
        Assert.Equal("switch0", Find("No56box1Answer.Button1").GetComponent<Image>().sprite.name);
        Assert.Contains("sound se04", Run("No56box1Answer.AnswerButton"));
        Assert.Equal(24, Room);
    }

    /// <summary>
    /// Builds the presses for a dial code: the i-th digit presses button i + 1 that many times. For
    /// example, Dial("No56box2Answer", 5, 9, 3) gives 5 presses of PushBotton1, 9 of PushBotton2
    /// and 3 of PushBotton3, 17 commands in all.
    /// </summary>
    static string[] Dial(string box, params int[] digits)
    {
        return digits.SelectMany((d, i) => Enumerable.Repeat(box + ".PushBotton" + (i + 1), d)).ToArray();
    }

    /// <summary>
    /// Box 2 rejects 5 9 3 until flag 107 is set. It then plays se04, sets 116 and shows room 43.
    /// Box 3 accepts only with flag 108 set.
    /// </summary>
    [Fact]
    public void TheDialBoxesOpenOnlyOnTheirCodeWithTheirFlag()
    {
        Start("room1");
        Run(Dial("No56box2Answer", 5, 9, 3));
        Assert.Contains("sound se05", Run("No56box2Answer.AnswerButton"));
        Assert.False(Flags[116]);
        Set(107);
        Assert.Contains("sound se04", Run("No56box2Answer.AnswerButton"));
        Assert.True(Flags[116]);
        Assert.Equal(43, Room);
        Run("No56box2Answer.PushBotton2");
        Assert.Equal("dial0", Find("No56box2Answer.Button2").GetComponent<Image>().sprite.name);

        Start("room1");
        Set(108);
        Run(Dial("No56box3Answer", 7, 1, 4, 5));
        Assert.Contains("sound se05", Run("No56box3Answer.AnswerButton"));
        Assert.Equal(1, Room);
        // One more press on dial 4 turns 7 1 4 5 into 7 1 4 6, which opens room 46.
        Run("No56box3Answer.PushBotton4");
        Assert.Contains("sound se04", Run("No56box3Answer.AnswerButton"));
        Assert.Equal(46, Room);
        Run("No56box3Answer.PushBotton1");
        Assert.Equal("dial0", Find("No56box3Answer.Button1").GetComponent<Image>().sprite.name);

        // With 108 cleared, box 3 answers se05 again after further presses on dial 1.
        Flags[108] = false;
        Run(Dial("No56box3Answer", 7));
        Assert.Contains("sound se05", Run("No56box3Answer.AnswerButton"));
    }

    /// <summary>
    /// The LR box branches on flag 123. Without it, the box shows room 112 and leaves 114 clear;
    /// with it, the box plays se04, shows room 118 and sets 114.
    /// </summary>
    [Fact]
    public void TheLRBoxOpensRoom118OnlyWithFlag123()
    {
        Start("room1");
        Run("Moves.LRbox2no53");
        Assert.Equal(112, Room);
        Assert.False(Flags[114]);
        Set(123);
        Assert.Contains("sound se04", Run("Moves.LRbox2no53"));
        Assert.Equal(118, Room);
        Assert.True(Flags[114]);
    }

    // Each sequence: the flags it needs, its first room, its doors, when the room changes at the
    // end, that room, and where a second tap goes (its last room where it has no other branch).
    [Theory]
    [InlineData("No56Amime1", "16 85", 13, "Box", 4, 9, 14, 14)]
    [InlineData("No56Amime2", "15 83", 34, "Dora", 4, 9, 35, 35)]
    [InlineData("No56Amime3", "", 58, "Dora", 7, 12.5, 59, 52)]
    [InlineData("No56Amime4", "121", 66, "Dora", 3, 6, 60, 60)]
    [InlineData("No56Amime5", "19 89", 73, "Dora", 6, 9.5, 74, 74)]
    [InlineData("No56Amime6", "119", 82, "Dora", 3, 6, 70, 76)]
    public void EachDoorSequencePlaysOnce(string sequence, string flags, int first, string door, int doors, double end, int last, int again)
    {
        Start("room1");
        Set(flags);
        Run(sequence + ".Amime1");
        Assert.Equal(first, Room);
        // Waiting until 0.1 s before the end time checks that the room has not changed yet and
        // that every door is already hidden. For example, No56Amime3 at 12.4 s still shows room 58
        // with Dora1 to Dora7 hidden, and 0.1 s later it shows 59.
        Run("wait " + (end - 0.1));
        Assert.Equal(first, Room);
        Assert.All(Enumerable.Range(1, doors), n => Assert.False(Find(sequence + "." + door + n).activeSelf));
        Run("wait 0.1");
        Assert.Equal(last, Room);
        // A second tap followed by 13 s, longer than any end time, shows where a repeat leads. For
        // most sequences it stays at the last room, but No56Amime3 goes to 52 and No56Amime6 to
        // 76.
        Run(sequence + ".Amime1", "wait 13");
        Assert.Equal(again, Room);
    }

    [Fact]
    public void EachDoorSequenceOpensTheNextAndItsRoom()
    {
        Start("room1");
        // Sequence 4 depends on sequence 3. Without it, sequence 4 shows room 60 and leaves Dora1
        // shown; after sequence 3 has finished, it shows 66 and hides Dora1 within 2 s.
        Run("No56Amime1.Amime1", "No56Amime4.Amime1");
        Assert.Equal(60, Room);
        Assert.True(Find("No56Amime4.Dora1").activeSelf);
        Run("No56Amime3.Amime1", "wait 13", "No56Amime4.Amime1");
        Assert.Equal(66, Room);
        Run("wait 2");
        Assert.False(Find("No56Amime4.Dora1").activeSelf);

        // Sequence 6 alone, with no flags, lets Idou22 reach only 75. After sequence 5 completes,
        // Idou21 gives 74 and hides Kesi15, and sequence 6 then lets Idou22 reach 83. These are
        // the rooms the move theory ties to flags 119 and 120.
        Run("No56Amime6.Amime1", "Moves.Idou21no56", "Moves.Idou22no56");
        Assert.Equal(75, Room);
        Set(19, 89);
        Run("No56Amime5.Amime1", "wait 10", "Moves.Idou21no56");
        Assert.Equal(74, Room);
        Assert.False(Find("ImageDel.Kesi15").activeSelf);
        Run("No56Amime6.Amime1", "wait 7", "Moves.Idou22no56");
        Assert.Equal(83, Room);
    }

    /// <summary>
    /// The timer text stays empty until CountStart. Ten seconds after it, both texts show 19.
    /// Twenty seconds later, timerText2 shows 593 in pure green and flag 107 is set, which is the
    /// flag box 2 needs to accept the code 5 9 3.
    /// </summary>
    [Fact]
    public void TheRemoteTimerCountsDownToAGreen593ThatOpensTheDialBox()
    {
        Start("room1");
        Run("wait 2");
        Assert.Equal("", Find("timerText").GetComponent<Text>().text);
        Run("TimerRemoto.CountStart", "wait 10");
        Assert.Equal("19", Find("timerText").GetComponent<Text>().text);
        Assert.Equal("19", Find("timerText2").GetComponent<Text>().text);
        Assert.False(Flags[(int)FLAG.remotoclear101]);
        Run("wait 20");
        Text timer = Find("timerText2").GetComponent<Text>();
        Assert.Equal("593", timer.text);
        Assert.Equal(new Color(0f, 1f, 0f, 1f), timer.color);
        Assert.True(Flags[107]);
        Run(Dial("No56box2Answer", 5, 9, 3));
        Run("No56box2Answer.AnswerButton");
        Assert.Equal(43, Room);
    }

    [Fact]
    public void WindowsSlideClosingSetsTheirFlagsAndSaveWritesEveryFlag()
    {
        Start("room1");
        // CloseHowtoplay slides rather than jumps: halfway through it sits strictly between -1 and
        // -2999, and at 1 s it reaches -3000 and HowtoFlag is set. CloseStory, by contrast, moves
        // to -7500 at once.
        Run("MovesWindow.CloseHowtoplay", "wait 0.5");
        Assert.InRange(X("Howto"), -2999, -1);
        Run("wait 0.5");
        Assert.Equal(-3000, X("Howto"));
        Assert.True(Flags[(int)FLAG.HowtoFlag]);
        Assert.Contains("sound se02", Run("MovesWindow.CloseStory"));
        Assert.Equal(-7500, X("storywindow"));
        Assert.True(Flags[(int)FLAG.StoryFlag]);
        Run("MovesWindow.OpenHowtoplay", "MovesWindow.MenuOpen", "MovesWindow.SNSOpen", "wait 1");
        Assert.Equal(0, X("Howto") + X("Menuwindow") + X("SNSwindow"));

        Set(7);
        // Save plays se00, shows seikou and writes playerprefs.txt with 152 lines, one per flag as
        // flag plus a three-digit index, e.g. flag007=1 for the flag set just above.
        string saved = Run("MovesWindow.Save");
        Assert.Contains("sound se00", saved);
        Assert.True(Find("MovesWindow.seikou").activeSelf);
        string[] prefs = File.ReadAllLines(Path.Combine(Data, "playerprefs.txt"));
        Assert.Equal(152, prefs.Length);
        Assert.Contains("flag007=1", prefs);
        Assert.Contains("flag151=0", prefs);
        // Closing the menu hides seikou again, and the two windows slide back to 3000 and -6500
        // within 1 s.
        Run("MovesWindow.MenuClose", "MovesWindow.SNSClose", "wait 1");
        Assert.False(Find("MovesWindow.seikou").activeSelf);
        Assert.Equal(3000, X("Menuwindow"));
        Assert.Equal(-6500, X("SNSwindow"));

        Flags[7] = false;
        // Moves.Save also rewrites the file with the current flags, so flag 7, now cleared, is
        // saved as 0.
        Run("Moves.Save");
        Assert.Contains("flag007=0", File.ReadAllLines(Path.Combine(Data, "playerprefs.txt")));

        // Each link button prints an open line for its own page.
        Assert.Contains("open https://game-bbs.net/bbs/forum/6106/", Run("MovesWindow.OnBBSgoto"));
        Assert.Contains("open https://mobile.twitter.com/SampleStudio", Run("MovesWindow.FollowTwitter"));
        Assert.Contains("open https://plus.google.com/+SampleStudio", Run("MovesWindow.FollowGoogle"));
        Assert.Contains("open https://play.google.com/store/apps/dev?id=0000000000000000000", Run("MovesWindow.GamesApp"));
    }

    /// <summary>
    /// Starting the room plays the music. Stopping it sets BgmFlag, and playing it again leaves
    /// flag 149 clear. The volume follows either SetVolume or slider3.
    /// </summary>
    [Fact]
    public void MusicAndSoundButtonsPlayStopAndSetTheVolume()
    {
        Assert.Contains("BGM plays bgm", Start("room1"));
        Run("BgmManager.OpenBgmWindow", "wait 1");
        Assert.Equal(0, X("BgmWindow"));
        Run("BgmManager.CloseBgmWindow", "wait 1");
        Assert.Equal(-4500, X("BgmWindow"));
        Assert.Contains("BGM stops", Run("BgmManager.BgmStop"));
        Assert.True(Flags[(int)FLAG.BgmFlag]);
        AudioSource music = Find("BGM").GetComponent<AudioSource>();
        Assert.False(music.isPlaying);
        Run("BgmManager.BgmPlay");
        Assert.True(music.isPlaying && !Flags[149]);
        Run("BgmManager.SetVolume 0.5");
        Assert.Equal(0.5f, music.volume);
        Run("set slider3 0.25");
        Assert.Equal(0.25f, music.volume);

        Assert.Contains("Taki plays water", Run("SEmizu.BgmPlay"));
        Assert.Contains("Taki stops", Run("SEmizu.BgmStop"));
        Assert.Contains("sound se16", Run("Se_go.Sego"));
        Assert.Contains("sound se17", Run("Se_go2.Sego2"));

        // Stopping the music, then taking the title dialog's Yes and loading a new scene, still
        // leads to a music stop 2.5 s after flag 149 is set.
        Run("BgmManager.BgmStop", "TitleDaiarogu.PushYesBot", "wait 2.5", "MovesTitle.NewScene");
        Set(149);
        Assert.Contains("BGM stops", Run("wait 2.5"));
    }

    /// <summary>
    /// The title dialog slides to 0 and No sends it to 6500. Yes hides both banners, and the title
    /// scene loads between 1.9 and 2.1 s later.
    /// </summary>
    [Fact]
    public void TheTitleDialogFadesBackToTheTitle()
    {
        Start("room1");
        Run("TitleDaiarogu.TitleBotton");
        Assert.Equal(0, X("Title1"));
        Run("TitleDaiarogu.PushNoBot");
        Assert.Equal(6500, X("Title1"));
        string tapped = Run("TitleDaiarogu.PushYesBot");
        Assert.Contains("banner Top hidden", tapped);
        Assert.Contains("banner Bottom hidden", tapped);
        Assert.DoesNotContain("scene title", Run("wait 1.9"));
        Assert.Contains("scene title", Run("wait 0.2"));
    }

    [Fact]
    public void ShareTakesAScreenshotThenSharesIt()
    {
        Start("room1");
        string image = Path.Combine(Data, "image.png");
        // The share takes two steps: the first call writes image.png but prints nothing, and the
        // share line appears one second later with the quoted title, the store link and the image
        // path.
        Assert.DoesNotContain("share", Run("sns._share"));
        Assert.True(File.Exists(image));
        Assert.Contains("share \"脱出ゲーム　工事現場からの脱出\" https://play.google.com/store/apps/details?id=com.samplestudio.no56koujigenba " + Data + "/image.png", Run("wait 1"));

        // On IPhonePlayer, the title and link are empty, which leaves the two spaces before the
        // path.
        Application.platform = RuntimePlatform.IPhonePlayer;
        Run("sns._share");
        Assert.Contains("share \"\"  " + Data + "/image.png", Run("wait 1"));
    }

    /// <summary>
    /// Show plays only a ready ad and sets flag 150. After one play the ad is no longer ready, so a
    /// second Show prints nothing until Load is run. Pause and resume reach the ad, and an ending
    /// releases it within 3 s.
    /// </summary>
    [Fact]
    public void TheVideoAdPlaysOnceReadyAndFollowsPauseAndRelease()
    {
        Start("room1");
        Assert.Contains("video ad played", Run("AdMovie.Show"));
        Assert.True(Flags[150]);
        Flags[150] = false;
        Assert.DoesNotContain("video ad", Run("AdMovie.Show"));
        Assert.False(Flags[150]);
        Run("AdMovie.Load");
        Assert.Contains("video ad played", Run("AdMovie.Show"));
        Assert.Contains("video ad paused", Run("pause"));
        Assert.Contains("video ad resumed", Run("resume"));
        Assert.Contains("video ad released", Run("Moves.GameEnding1", "wait 3"));
    }

    /// <summary>
    /// Each ending hides the top banner and plays its own sound. Straight after the ending, a Moves
    /// command reports that there is no Moves in the scene, and the ending scene loads between 2.9
    /// and 3.1 s later.
    /// </summary>
    [Theory]
    [InlineData("GameEnding1", "se23", "ending1")]
    [InlineData("GameEnding2", "se30", "ending2")]
    public void EndingsHideTheBannersAndFadeToTheirScene(string method, string sound, string scene)
    {
        Start("room1");
        string tapped = Run("Moves." + method);
        Assert.Contains("banner Top hidden", tapped);
        Assert.Contains("sound " + sound, tapped);
        Assert.Contains("no Moves in this scene", Run("Moves.Idou05no56"));
        Assert.DoesNotContain("scene", Run("wait 2.9"));
        Assert.Contains("scene " + scene, Run("wait 0.2"));
    }
}
