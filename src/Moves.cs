/*
 * Moves a strip of room screens and a strip of item pictures by setting their local x position,
 * and picks which screen to show from bools in the shared FlagManager flags array. Each STAGE
 * method puts PanelRooms at one fixed x, and each ITEM method does the same for PanelItems. The
 * Idou methods only read flags and then call a STAGE or ITEM method. The Item get and use methods
 * set or clear flags, play an AudioManager sound, hide a Waku object and then call STAGE or ITEM
 * methods. Because the Idou methods read flags that the Item methods write, many get and use
 * methods show the same screen that the matching Idou method later picks from those flags. Start
 * restores the first screen and the Green1/Green2 pair from flags 118 and 109, Save writes every
 * flag to PlayerPrefs, and the GameEnding methods hide the banners and load an ending scene.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class Moves : MonoBehaviour
{
	// 初期画面の指定------
	private void Start()
	{
		// Flag 118 is set by Idou20no56, so a scene that starts with it already true opens on
		// screen 67 (x = -165000) instead of screen 1 (x = 0).
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[118])
		{
			STAGE067();
		}
		else
		{
			STAGE001();
		}

		// セーブ場所（個人）
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
		{
			// This is the same on state that Idou10no56 sets for flag 109; when the flag is false,
			// both objects keep whatever active state the scene gave them.
			Green1.SetActive(false);
			Green2.SetActive(true);
		}
	}

	// フラグ保存

	public void Save()
	{
		// Writes every element of the flags array, so the number of keys follows the array length.
		// Each key is the index padded to three digits: i = 7 gives "flag007" and i = 118 gives
		// "flag118". A true flag is stored as 1 and a false flag as 0.
		for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
		{
			string flagName = string.Format("flag{0:D3}", i);

			// SetInt replaces any earlier value under the same key, so calling Save again rewrites
			// every entry rather than adding new ones.
			PlayerPrefs.SetInt(flagName, SingletonMonoBehaviour<FlagManager>.Instance.flags[i] ? 1 : 0);
		}
	}

	// 個別コマンド＞ここではじめる-------------

	// ロックボックス LR にアイテムあり
	public void LRbox2no53()
	{
		// Flag 123 decides the outcome, and sound 7 plays either way. With 123 set, sound 4 also
		// plays, screen 118 (x = -292500) is shown and flag 114 is set; Idou16no56 later reads 114
		// to choose screen 50 over screen 49. Without it, screen 112 is shown and no flag changes.
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[123])
		{
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
			STAGE118();
			SingletonMonoBehaviour<FlagManager>.Instance.flags[114] = true;
		}

		else
		{
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
			STAGE112();
		}
	}

	//-----------------------------------------
	// 継続パネル
	//-----------------------------------------


	public void Idou01no56()
	{
		// Only the item strip moves here, not the room strip. Flag 78 (set by Item1get1no56) picks
		// ITEM10_12 at x = 100000, otherwise ITEM10_11 at x = 97500 is shown; sound 9 plays in
		// both cases.
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[78])
		{
			ITEM10_12();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
		}
		else
		{
			ITEM10_11();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
		}
	}

	/// <summary>
	/// Picks screen 2, 3 or 4 from flags 105 (set by Item9use2no56) and 82 (set by Item4get1no56).
	/// With both set it shows screen 4, with only 105 it shows screen 3, and with neither it shows
	/// screen 2. Each branch names both flags, so the branches exclude one another and their order
	/// does not change the result.
	/// </summary>
	public void Idou02no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[105] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
		{
			STAGE004();
		}
		else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[105] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
		{
			STAGE003();
		}
		else if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[105] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
		{
			STAGE002();
		}
	}

	/// <summary>
	/// Flag 88, set when Item9get1no56 runs, switches this move from screen 7 to screen 8. Sound 12
	/// plays after the panel moves in both branches.
	/// </summary>
	public void Idou03no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[88])
		{
			STAGE008();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
		}
		else
		{
			STAGE007();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
		}
	}

	/// <summary>
	/// Shows screen 6 once flag 106 is set by Item7use1no56, which shows that same screen itself;
	/// otherwise it shows screen 5. No sound plays here.
	/// </summary>
	public void Idou04no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[106])
		{
			STAGE006();
		}
		else
		{
			STAGE005();
		}
	}

	/// <summary>
	/// Screen 10 needs flag 104 set and flag 90 clear. Item10get2no56 sets flag 90 and shows screen
	/// 11, so from then on this move always leads to screen 11, whatever flag 104 holds.
	/// </summary>
	public void Idou05no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[104] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[90])
		{
			STAGE010();
		}
		else
		{
			STAGE011();
		}
	}

	/// <summary>
	/// Flag 104 alone selects screen 14 over screen 12; unlike in Idou05no56, flag 90 plays no part
	/// here.
	/// </summary>
	public void Idou06no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[104])
		{
			STAGE014();
		}
		else
		{
			STAGE012();
		}
	}

	/// <summary>
	/// Flag 108, set by Item1use1no56, opens screen 17 and plays sound 14; without it, screen 16 is
	/// shown with no sound.
	/// </summary>
	public void Idou07no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[108])
		{
			STAGE017();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
		}
		else
		{
			STAGE016();
		}
	}


	/// <summary>
	/// Flag 81 can come from either Item3get1no56 or Item3get2no14; once it is set, this move shows
	/// screen 20 instead of screen 19. Sound 15 plays in both branches.
	/// </summary>
	public void Idou08no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[81])
		{
			STAGE020();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(15);
		}
		else
		{
			STAGE019();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(15);
		}

	}

	/// <summary>
	/// Flag 86 comes from Item7get1no56, which itself shows screen 25. After that, this move goes
	/// to screen 25 with sound 9; before that, it goes to screen 23 with no sound.
	/// </summary>
	public void Idou09no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[86])
		{
			STAGE025();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
		}
		else
		{
			STAGE023();
		}
	}

	/// <summary>
	/// Toggles flag 109 and swaps which of Green1 and Green2 is active, so after each call the two
	/// objects match the flag. Start applies the same on state when the scene loads. Flag 109 also
	/// decides whether Idou17no56 and the Item2, Item3 and Item4 use methods show screen 60 or
	/// screen 52.
	/// </summary>
	public void Idou10no56()
	{
		if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
		{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[109] = true;
			Green1.SetActive(false);
			Green2.SetActive(true);
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
		}

		else
		{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[109] = false;
			Green1.SetActive(true);
			Green2.SetActive(false);
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
		}
	}

	/// <summary>
	/// Flag 84 from Item6get1no56 selects screen 32, otherwise screen 31 is shown; sound 32 plays
	/// either way.
	/// </summary>
	public void Idou11no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[84])
			{
				STAGE032();
				SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(32);
			}
			else
			{
				STAGE031();
				SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(32);
			}
	}

	/// <summary>
	/// Flag 110 selects screen 35 over screen 33; it is also one of the four flags that Idou13no56
	/// reads.
	/// </summary>
	public void Idou12no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[110])
		{
			STAGE035();
		}
		else
		{
			STAGE033();
		}
	}

	/// <summary>
	/// Reads flags 115, 85, 110 and 80 as a chain: each branch needs one more of them set, in that
	/// order, and shows the next screen. All four set gives screen 41, the first three give screen
	/// 40, 115 and 85 give screen 39, 115 alone gives screen 38 and none gives screen 37.
	/// Item6use1no56 sets 115 and shows screen 38; Item6get2no56 and Item5use1no14 set 85;
	/// Item2get1no56 sets 80 and shows screen 41.
	/// </summary>
	public void Idou13no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[85] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[110] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
		{
			STAGE041();
		}

		else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[85] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[110] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
		{
			STAGE040();
		}

		else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[85] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[110] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
		{
			STAGE039();
		}

		else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[85] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[110] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
		{
			STAGE038();
		}

		else if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[115] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[85] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[110] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
		{
			STAGE037();
		}

	}

	/// <summary>
	/// Flag 116 selects screen 43 and plays sound 14 before the panel moves; otherwise screen 42 is
	/// shown with no sound.
	/// </summary>
	public void Idou14no56()
		{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[116])
		{
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14);
			STAGE043();
		}
		else
		{
			STAGE042();
		}
	}

	/// <summary>
	/// Flag 83 is set by Item5get1no56, Item5get2no55 and Item4get2no33. Once any of them has run,
	/// this move shows screen 47 with sound 9 rather than screen 45.
	/// </summary>
	public void Idou15no56()
	{

		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[83])
		{
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
			STAGE047();
		}

		else
		{
			STAGE045();
		}
	}

	/// <summary>
	/// Flag 92 (from Item10use1no56) and flag 114 (from LRbox2no53) pick screen 50 when both are
	/// set, screen 49 when only 92 is set, and screen 48 when neither is set.
	/// </summary>
	public void Idou16no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[92] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[114])
		{
			STAGE050();
		}

		else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[92] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[114])
		{
			STAGE049();
		}

		else if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[92] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[114])
		{
			STAGE048();
		}

	}

	/// <summary>
	/// Screen 60 or 52 is reached only after flags 111, 112 and 113 are all set. The Item2, Item4
	/// and Item3 use methods set one each, and Item5use2no14 also sets 113. Flag 109 then picks
	/// screen 60 over screen 52, and any other combination shows screen 51.
	/// </summary>
	public void Idou17no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[111] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[112] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[113] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
		{
			STAGE060();
		}

		else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[111] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[112] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[113] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
		{
			STAGE052();
		}

		else
		{
			STAGE051();
		}
	}


	/// <summary>
	/// Moves to screen 69 only while flag 117 is clear. Once Item7use2no56 has set 117, this call
	/// leaves the view where it is.
	/// </summary>
	public void Idou18no56()
		{
			if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[117])
			{
				STAGE069();
			}
		}
	

	/// <summary>
	/// Reads the same flag as Idou18no56: with 117 set it shows screen 70, otherwise screen 68.
	/// </summary>
	public void Idou19no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[117])
		{
			STAGE070();
		}
		else
		{
			STAGE068();
		}
	}

	/// <summary>
	/// Sets flag 118 before anything else, so a later Start opens on screen 67. Screen 95 is shown
	/// at once with sound 26, and two seconds later Go1 moves the view on to screen 67.
	/// </summary>
	public void Idou20no56()
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[118] = true;
		STAGE095();
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
		// Invoke looks up the method by its name string. If Go1 is renamed without changing this
		// string, the delayed move stops happening, and nothing checks the name when the project
		// builds.
		Invoke ("Go1", 2);
	}

	/// <summary>
	/// Target of the delayed Invoke in Idou20no56; it only moves the view to screen 67.
	/// </summary>
	void Go1()
	{
		STAGE067();
	}

	/// <summary>
	/// Uses the FLAG enum value barabara50 as the array index instead of a literal number. When
	/// that flag is true the view goes to screen 74, otherwise to screen 72.
	/// </summary>
	public void Idou21no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.barabara50])
		{
			STAGE074();
		}
		else
		{
			STAGE072();
		}
	}

	
	/// <summary>
	/// Same pattern as Idou21no56, with FLAG.barabara51 choosing screen 83 over screen 75.
	/// </summary>
	public void Idou22no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.barabara51])
		{
			STAGE083();
		}
		else
		{
			STAGE075();
		}
	}

	/// <summary>
	/// Flag 79 comes from Item1get2no56, which also shows screen 89; before that flag is set, this
	/// move leads to screen 84.
	/// </summary>
	public void Idou23no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[79])
		{
			STAGE089();

		}
		else
		{
			STAGE084();
		}
	}


	//-----------------------------------------
	// ITEM
	//-----------------------------------------

	// 鍵穴どんどこー
	public void Item1use1no56()
	{
		// Items 1 to 6 and 8 share a flag scheme for item N. One get method sets flag N and a
		// progress flag from 78 up. The use method requires flag 10 + N together with that
		// progress flag, then sets 20 + N, clears 10 + N and hides WakuN. Here N = 1: with flags
		// 11 and 78 set, it sets 108 and 21, clears 11, hides Waku1 and shows screen 17, the
		// screen Idou07no56 picks once 108 is set.
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[78])
		{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[108] = true;
			STAGE017();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
			SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
			Waku1.SetActive(false);
		}
	}

	/// <summary>
	/// Needs flag 11 together with flag 79 rather than 78. It only shows screen 93 and plays sound
	/// 4, so flag 11 stays set and Waku1 stays visible.
	/// </summary>
	public void Item1use2no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[79])
		{
			STAGE093();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
		}
	}

	/// <summary>
	/// Sets item flag 1 and progress flag 78 and moves the item strip to its origin (ITEM1_1, x =
	/// 0); the room view does not move.
	/// </summary>
	public void Item1get1no56()
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[78] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags[1] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
		ITEM1_1();
	}

	/// <summary>
	/// Sets flag 79, which Idou23no56 and Item1use2no56 read, then shows the item picture at x =
	/// 2500 and screen 89.
	/// </summary>
	public void Item1get2no56()
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[79] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = false;//転移アイテムのフラグ戻したい
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
		ITEM1_2();
		STAGE089();
	}

	/// <summary>
	/// All three branches require flags 12 and 80 and make the same writes: 111 and 22 are set, 12
	/// is cleared, Waku2 is hidden and sound 21 plays. If flags 112 and 113 are already set, all
	/// three of 111, 112 and 113 are now true, so the view jumps to screen 60 or 52 by flag 109, as
	/// Idou17no56 would choose. The last branch is a looser form of the first two and must stay
	/// last; otherwise it would catch their cases and skip the screen change.
	/// </summary>
	public void Item2use1no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[80] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[112] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[113] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
		{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[111] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
			Waku2.SetActive(false);
			STAGE060();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
		}

		else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[80] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[112] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[113] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
		{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[111] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
			Waku2.SetActive(false);
			STAGE052();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
		}

		else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
		{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[111] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
			Waku2.SetActive(false);
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
		}

	}

	/// <summary>
	/// Sets flags 80 and 2, then shows ITEM2_1 at x = 7500 and screen 41.
	/// </summary>
	public void Item2get1no56()
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[80] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags[2] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
		ITEM2_1();
		STAGE041();
	}

	/// <summary>
	/// Same three-branch layout as Item2use1no56, but for flags 13 and 81, setting 113 and 23.
	/// Screen 60 or 52 is shown only when 111 and 112 are already set.
	/// </summary>
	public void Item3use1no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[81] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[111] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[112] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
		{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[113] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[23] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
			Waku3.SetActive(false);
			STAGE060();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
		}

		else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[81] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[111] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[112] &&
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
		{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[113] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[23] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
			Waku3.SetActive(false);
			STAGE052();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
		}

		else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[81])
		{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[113] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[23] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[13] = false;
			Waku3.SetActive(false);
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
		}

	}

	/// <summary>
	/// Sets flags 81 and 3, then shows ITEM3_1 at x = 15000 and screen 20, the same screen
	/// Idou08no56 then picks.
	/// </summary>
	public void Item3get1no56()
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[81] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags[3] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
		ITEM3_1();
		STAGE020();
	}

	/// <summary>
	/// Both branches set flag 81 and show screen 44; flag 80 decides the rest. With 80 set, ITEM3_2
	/// (x = 17500) is shown and flag 3 is left as it is. Without it, flag 3 is also set and ITEM3_1
	/// (x = 15000) is shown.
	/// </summary>
	public void Item3get2no14()
		{
			if (SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
			{
				SingletonMonoBehaviour<FlagManager>.Instance.flags[81] = true;
				SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
				ITEM3_2();
				STAGE044();
		}
			else
			{
				SingletonMonoBehaviour<FlagManager>.Instance.flags[81] = true;
				SingletonMonoBehaviour<FlagManager>.Instance.flags[3] = true;
				SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
				ITEM3_1();
				STAGE044();
			}
		}
	
	/// <summary>
	/// Same three-branch layout for flags 14 and 82, setting 112 and 24. The jump to screen 60 or
	/// 52 needs 111 and 113 already set.
	/// </summary>
	public void Item4use1no56()
		{
			if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[82] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[111] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[113] && 
			SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
			{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[112] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[24] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
			Waku4.SetActive(false);
			STAGE060();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
			}

		else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[82] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[111] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[113] && 
			!SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
		{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[112] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[24] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
			Waku4.SetActive(false);
			STAGE052();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
		}

		else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
		{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[112] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[24] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[14] = false;
			Waku4.SetActive(false);
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
		}

	}

	/// <summary>
	/// Sets flags 4 and 82, then shows ITEM4_1 at x = 22500 and screen 4. When flag 105 is also
	/// set, Idou02no56 picks the same screen 4.
	/// </summary>
	public void Item4get1no56()
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[4] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags[82] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
		ITEM4_1();
		STAGE004();
	}

	/// <summary>
	/// Clears flag 24, which Item4use1no56 set, and sets flag 83. Only the item strip moves, to
	/// ITEM4_3 at x = 27500.
	/// </summary>
	public void Item4get2no33()
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[24] = false;
		SingletonMonoBehaviour<FlagManager>.Instance.flags[83] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
		ITEM4_3();
	}

	/// <summary>
	/// With flags 15 and 83 set, this sets flags 85 and 7 and shows screen 20 and ITEM7_1 (x =
	/// 45000). Flag 15 is not cleared, so this can run again and Item5use2no14 still sees flag 15.
	/// </summary>
	public void Item5use1no14()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[83])
		{

			SingletonMonoBehaviour<FlagManager>.Instance.flags[85] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[7] = true;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
			STAGE020();
			ITEM7_1();
		}
	}

	public void Item5use2no14()
	{
		// Requires remotoclear101, which TimerRemoto sets when its countdown ends. When that fails,
		// sound 23 plays and no flag changes.
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[83] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.remotoclear101])

		{
			// Sets 113, the same flag Item3use1no56 sets, so either method counts toward the three
			// flags Idou17no56 needs. Screen 50 is shown here rather than screen 60 or 52.
			SingletonMonoBehaviour<FlagManager>.Instance.flags[113] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[25] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
			Waku5.SetActive(false);
			STAGE050();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
		}

		else
		{
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(23);
		}
	}

	/// <summary>
	/// Sets flags 83 and 5, then shows ITEM5_1 at x = 30000 and screen 47, the screen Idou15no56
	/// picks once 83 is set.
	/// </summary>
	public void Item5get1no56()
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[83] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags[5] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
		ITEM5_1();
		STAGE047();
	}

	/// <summary>
	/// Sets flag 83 and clears 25, which Item5use2no14 set, then shows ITEM5_2 at x = 32500 and
	/// screen 99.
	/// </summary>
	public void Item5get2no55()
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[83] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags[25] = false;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
		ITEM5_2();
		STAGE099();
	}

	/// <summary>
	/// Sets flags 6 and 84 and shows screen 32 before ITEM6_1 (x = 37500); Idou11no56 also picks
	/// screen 32 from then on.
	/// </summary>
	public void Item6get1no56()
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[6] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags[84] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
		STAGE032();
		ITEM6_1();
	}

	/// <summary>
	/// Clears flag 26, which Item6use1no56 set, sets 85 and shows screen 39. With 115 already set,
	/// that matches the 115-and-85 branch of Idou13no56.
	/// </summary>
	public void Item6get2no56()
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = false;
		SingletonMonoBehaviour<FlagManager>.Instance.flags[85] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
		STAGE039();
		ITEM6_2();
	}

	/// <summary>
	/// With flags 16 and 84 set, this sets 115 and 26, clears 16, hides Waku6, plays sound 31 and
	/// shows screen 38, the screen Idou13no56 picks when only 115 is set.
	/// </summary>
	public void Item6use1no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[84])
		{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[115] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
			Waku6.SetActive(false);
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(31);
			STAGE038();

		}
	}


	/// <summary>
	/// Sets flags 7 and 86, then shows ITEM7_1 at x = 45000 and screen 25.
	/// </summary>
	public void Item7get1no56()
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[7] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags[86] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
		ITEM7_1();
		STAGE025();
	}

	/// <summary>
	/// Needs flags 17 and 86; sets 106 and shows screen 6. Flag 17 is not cleared, so Item7use2no56
	/// can still use the same item.
	/// </summary>
	public void Item7use1no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] &&
			SingletonMonoBehaviour<FlagManager>.Instance.flags[86])
		{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[106] = true;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
			STAGE006();
		}
	}

	/// <summary>
	/// Has the same requirement as Item7use1no56. It sets flag 117, plays sounds 11 and 33 one
	/// after the other and shows screen 67. Flag 117 then stops Idou18no56 from moving and sends
	/// Idou19no56 to screen 70.
	/// </summary>
	public void Item7use2no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] &&
		SingletonMonoBehaviour<FlagManager>.Instance.flags[86])
		{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[117] = true;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11);
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(33);
			STAGE067();
		}
	}

	// アイテムを入手したら消失する
	public void Item8get1no56()
	{
		// Flag 87 works as a one-time latch: after the first call sets it, later calls skip the
		// flags, the sound and the picture change.
		if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[87])
		{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[8] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[87] = true;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
			ITEM8_1();
	}
	}


	/// <summary>
	/// Needs flags 18 and 87. It sets 89 and 28, clears 18, hides Waku8 and shows ITEM9_2 (x =
	/// 65000); flag 89 is what Item9use2no56 requires.
	/// </summary>
	public void Item8use1no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] &&
		SingletonMonoBehaviour<FlagManager>.Instance.flags[87])
		{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[89] = true;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
			SingletonMonoBehaviour<FlagManager>.Instance.flags[28] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
			Waku8.SetActive(false);
			ITEM9_2();
		}
	}

	/// <summary>
	/// Sets flags 88 and 9, then shows ITEM9_1 at x = 62500 and screen 8.
	/// </summary>
	public void Item9get1no56()
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[88] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags[9] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
		ITEM9_1();
		STAGE008();
	}

	/// <summary>
	/// Needs flags 19 and 88 but makes the same writes as Item8use1no56, so either path sets flag
	/// 89 for Item9use2no56.
	/// </summary>
	public void Item9use1no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] &&
		SingletonMonoBehaviour<FlagManager>.Instance.flags[88])
		{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[89] = true;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
			SingletonMonoBehaviour<FlagManager>.Instance.flags[28] = true;
			SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
			Waku8.SetActive(false);
			ITEM9_2();
		}

	}

	/// <summary>
	/// With flags 19 and 89 set, this sets 105, plays sound 10 and shows screen 3, the screen
	/// Idou02no56 picks for 105 without 82.
	/// </summary>
	public void Item9use2no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] &&
		SingletonMonoBehaviour<FlagManager>.Instance.flags[89])
		{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[105] = true;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
			STAGE003();
		}
	}

	/// <summary>
	/// Sets flag 91 and shows ITEM10_9 at x = 92500; the room view stays where it is.
	/// </summary>
	public void Item10get1no56()
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[91] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
		ITEM10_9();
	}

	/// <summary>
	/// Sets flags 10 and 90, then shows ITEM10_1 at x = 72500 and screen 11. Flag 90 then keeps
	/// Idou05no56 on screen 11.
	/// </summary>
	public void Item10get2no56()
	{
		SingletonMonoBehaviour<FlagManager>.Instance.flags[10] = true;
		SingletonMonoBehaviour<FlagManager>.Instance.flags[90] = true;
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
		ITEM10_1();
		STAGE011();
	}


	/// <summary>
	/// Needs flags 20 and 91; sets 92 and shows screen 49 and ITEM10_10 at x = 95000. Flag 20 is
	/// not cleared.
	/// </summary>
	public void Item10use1no56()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] &&
		SingletonMonoBehaviour<FlagManager>.Instance.flags[91])
		{
			SingletonMonoBehaviour<FlagManager>.Instance.flags[92] = true;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
			STAGE049();
			ITEM10_10();
		}
	}

	// Ending1
	public void GameEnding1()
	{
		// Hides both banner views first, then plays sound 23 and asks FadeManager to load the
		// scene named "ending1", passing the 3.0 value through. Destroy(this) removes only this
		// Moves component, after the current frame, and leaves its GameObject in place.
		AdmobHeader.bannerView.Hide();
		AdmobFooter.bannerView.Hide();
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(23);
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending1", 3.0f);
		Destroy(this);
	}

	// Ending2
	public void GameEnding2()
	{
		// Same sequence as GameEnding1, with sound 30 and the scene "ending2".
		AdmobHeader.bannerView.Hide();
		AdmobFooter.bannerView.Hide();
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(30);
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending2", 3.0f);
		Destroy(this);
	}

	//-----------------------------------------

	// オブジェ表示関連
	public GameObject PanelRooms;
	/// <summary>
	/// PanelRooms and PanelItems are the two strips that the STAGE and ITEM methods move, one
	/// 2500-unit step along x per screen or picture.
	/// </summary>
	public GameObject PanelItems;
	/// <summary>
	/// Waku1 to Waku6 and Waku8 are hidden with SetActive(false) when their item is used; no method
	/// in this class shows them again.
	/// </summary>
	public GameObject Waku1;
	public GameObject Waku2;
	public GameObject Waku3;
	public GameObject Waku4;
	public GameObject Waku5;
	public GameObject Waku6;
	public GameObject Waku7;
	public GameObject Waku8;
	public GameObject Waku9;
	public GameObject Waku10;
	/// <summary>
	/// Green1 and Green2 are kept opposite by Idou10no56 and follow flag 109: Green2 is active
	/// while the flag is set.
	/// </summary>
	public GameObject Green1;
	public GameObject Green2;

	//-----------------------------------------

	// ITEM
	public void ITEM1_1()
	{
		// ITEM methods move the item strip right in 2500 steps: the k-th method in this list,
		// counting from 0, puts x at k × 2500. For example, ITEM2_1 is fourth, so k = 3 and x =
		// 7500. The room strip moves the other way.
		PanelItems.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
	}

	public void ITEM1_2()
	{
		PanelItems.transform.localPosition = new Vector3(2500.0f, 0.0f, 0.0f);
	}

	public void ITEM1_3()
	{
		PanelItems.transform.localPosition = new Vector3(5000.0f, 0.0f, 0.0f);
	}

	public void ITEM2_1()
	{
		PanelItems.transform.localPosition = new Vector3(7500.0f, 0.0f, 0.0f);
	}

	public void ITEM2_2()
	{
		PanelItems.transform.localPosition = new Vector3(10000.0f, 0.0f, 0.0f);
	}

	public void ITEM2_3()
	{
		PanelItems.transform.localPosition = new Vector3(12500.0f, 0.0f, 0.0f);
	}
	public void ITEM3_1()
	{
		PanelItems.transform.localPosition = new Vector3(15000.0f, 0.0f, 0.0f);
	}

	public void ITEM3_2()
	{
		PanelItems.transform.localPosition = new Vector3(17500.0f, 0.0f, 0.0f);
	}

	public void ITEM3_3()
	{
		PanelItems.transform.localPosition = new Vector3(20000.0f, 0.0f, 0.0f);
	}

	public void ITEM4_1()
	{
		PanelItems.transform.localPosition = new Vector3(22500.0f, 0.0f, 0.0f);
	}

	public void ITEM4_2()
	{
		PanelItems.transform.localPosition = new Vector3(25000.0f, 0.0f, 0.0f);
	}

	public void ITEM4_3()
	{
		PanelItems.transform.localPosition = new Vector3(27500.0f, 0.0f, 0.0f);
	}
	public void ITEM5_1()
	{
		PanelItems.transform.localPosition = new Vector3(30000.0f, 0.0f, 0.0f);
	}

	public void ITEM5_2()
	{
		PanelItems.transform.localPosition = new Vector3(32500.0f, 0.0f, 0.0f);
	}

	public void ITEM5_3()
	{
		PanelItems.transform.localPosition = new Vector3(35000.0f, 0.0f, 0.0f);
	}

	public void ITEM6_1()
	{
		PanelItems.transform.localPosition = new Vector3(37500.0f, 0.0f, 0.0f);
	}

	public void ITEM6_2()
	{
		PanelItems.transform.localPosition = new Vector3(40000.0f, 0.0f, 0.0f);
	}

	public void ITEM6_3()
	{
		PanelItems.transform.localPosition = new Vector3(42500.0f, 0.0f, 0.0f);
	}
	public void ITEM7_1()
	{
		PanelItems.transform.localPosition = new Vector3(45000.0f, 0.0f, 0.0f);
	}

	public void ITEM7_2()
	{
		PanelItems.transform.localPosition = new Vector3(47500.0f, 0.0f, 0.0f);
	}

	public void ITEM7_3()
	{
		PanelItems.transform.localPosition = new Vector3(50000.0f, 0.0f, 0.0f);
	}
	public void ITEM8_1()
	{
		PanelItems.transform.localPosition = new Vector3(52500.0f, 0.0f, 0.0f);
	}

	public void ITEM8_2()
	{
		PanelItems.transform.localPosition = new Vector3(55000.0f, 0.0f, 0.0f);
	}

	public void ITEM8_3()
	{
		PanelItems.transform.localPosition = new Vector3(57500.0f, 0.0f, 0.0f);
	}

	public void ITEM8_4()
	{
		PanelItems.transform.localPosition = new Vector3(60000.0f, 0.0f, 0.0f);
	}
	public void ITEM9_1()
	{
		PanelItems.transform.localPosition = new Vector3(62500.0f, 0.0f, 0.0f);
	}

	public void ITEM9_2()
	{
		PanelItems.transform.localPosition = new Vector3(65000.0f, 0.0f, 0.0f);
	}

	public void ITEM9_3()
	{
		PanelItems.transform.localPosition = new Vector3(67500.0f, 0.0f, 0.0f);
	}

	public void ITEM9_4()
	{
		PanelItems.transform.localPosition = new Vector3(70000.0f, 0.0f, 0.0f);
	}

	public void ITEM10_1()
	{
		// Item 10 has twelve positions, from ITEM10_1 at x = 72500 to ITEM10_12 at x = 100000;
		// items 1 to 7 have three positions and items 8 and 9 have four.
		PanelItems.transform.localPosition = new Vector3(72500.0f, 0.0f, 0.0f);
	}

	public void ITEM10_2()
	{
		PanelItems.transform.localPosition = new Vector3(75000.0f, 0.0f, 0.0f);
	}

	public void ITEM10_3()
	{
		PanelItems.transform.localPosition = new Vector3(77500.0f, 0.0f, 0.0f);
	}

	public void ITEM10_4()
	{
		PanelItems.transform.localPosition = new Vector3(80000.0f, 0.0f, 0.0f);
	}
	public void ITEM10_5()
	{
		PanelItems.transform.localPosition = new Vector3(82500.0f, 0.0f, 0.0f);
	}

	public void ITEM10_6()
	{
		PanelItems.transform.localPosition = new Vector3(85000.0f, 0.0f, 0.0f);
	}

	public void ITEM10_7()
	{
		PanelItems.transform.localPosition = new Vector3(87500.0f, 0.0f, 0.0f);
	}

	public void ITEM10_8()
	{
		PanelItems.transform.localPosition = new Vector3(90000.0f, 0.0f, 0.0f);
	}
	public void ITEM10_9()
	{
		PanelItems.transform.localPosition = new Vector3(92500.0f, 0.0f, 0.0f);
	}

	public void ITEM10_10()
	{
		PanelItems.transform.localPosition = new Vector3(95000.0f, 0.0f, 0.0f);
	}

	public void ITEM10_11()
	{
		PanelItems.transform.localPosition = new Vector3(97500.0f, 0.0f, 0.0f);
	}

	public void ITEM10_12()
	{
		PanelItems.transform.localPosition = new Vector3(100000.0f, 0.0f, 0.0f);
	}


	//-----------------------------------------

	// STAGE1-125
	public void STAGE001()
	{
		// Each STAGEn method sets x to -(n - 1) × 2500, so screen 1 sits at 0; for example,
		// STAGE067 gives -(66 × 2500) = -165000. The y and z values stay 0, and the position
		// changes in a single step.
		PanelRooms.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
	}

	public void STAGE002()
	{
		PanelRooms.transform.localPosition = new Vector3(-2500.0f, 0.0f, 0.0f);
	}

	public void STAGE003()
	{
		// The integer -5000 converts to float, giving the same -5000.0 step as the other stages.
		PanelRooms.transform.localPosition = new Vector3(-5000, 0.0f, 0.0f);
	}

	public void STAGE004()
	{
		PanelRooms.transform.localPosition = new Vector3(-7500.0f, 0.0f, 0.0f);
	}
	public void STAGE005()
	{
		PanelRooms.transform.localPosition = new Vector3(-10000.0f, 0.0f, 0.0f);
	}

	public void STAGE006()
	{
		PanelRooms.transform.localPosition = new Vector3(-12500.0f, 0.0f, 0.0f);
	}

	public void STAGE007()
	{
		PanelRooms.transform.localPosition = new Vector3(-15000.0f, 0.0f, 0.0f);
	}

	public void STAGE008()
	{
		PanelRooms.transform.localPosition = new Vector3(-17500.0f, 0.0f, 0.0f);
	}
	public void STAGE009()
	{
		PanelRooms.transform.localPosition = new Vector3(-20000.0f, 0.0f, 0.0f);
	}

	public void STAGE010()
	{
		PanelRooms.transform.localPosition = new Vector3(-22500.0f, 0.0f, 0.0f);
	}

	public void STAGE011()
	{
		PanelRooms.transform.localPosition = new Vector3(-25000.0f, 0.0f, 0.0f);
	}

	public void STAGE012()
	{
		PanelRooms.transform.localPosition = new Vector3(-27500.0f, 0.0f, 0.0f);
	}
	public void STAGE013()
	{
		PanelRooms.transform.localPosition = new Vector3(-30000.0f, 0.0f, 0.0f);
	}

	public void STAGE014()
	{
		PanelRooms.transform.localPosition = new Vector3(-32500.0f, 0.0f, 0.0f);
	}

	public void STAGE015()
	{
		PanelRooms.transform.localPosition = new Vector3(-35000.0f, 0.0f, 0.0f);
	}

	public void STAGE016()
	{
		PanelRooms.transform.localPosition = new Vector3(-37500.0f, 0.0f, 0.0f);
	}
	public void STAGE017()
	{
		PanelRooms.transform.localPosition = new Vector3(-40000.0f, 0.0f, 0.0f);
	}

	public void STAGE018()
	{
		PanelRooms.transform.localPosition = new Vector3(-42500.0f, 0.0f, 0.0f);
	}

	public void STAGE019()
	{
		PanelRooms.transform.localPosition = new Vector3(-45000.0f, 0.0f, 0.0f);
	}

	public void STAGE020()
	{
		PanelRooms.transform.localPosition = new Vector3(-47500.0f, 0.0f, 0.0f);
	}
	public void STAGE021()
	{
		PanelRooms.transform.localPosition = new Vector3(-50000.0f, 0.0f, 0.0f);
	}

	public void STAGE022()
	{
		PanelRooms.transform.localPosition = new Vector3(-52500.0f, 0.0f, 0.0f);
	}

	public void STAGE023()
	{
		PanelRooms.transform.localPosition = new Vector3(-55000.0f, 0.0f, 0.0f);
	}

	public void STAGE024()
	{
		PanelRooms.transform.localPosition = new Vector3(-57500.0f, 0.0f, 0.0f);
	}
	public void STAGE025()
	{
		PanelRooms.transform.localPosition = new Vector3(-60000.0f, 0.0f, 0.0f);
	}

	public void STAGE026()
	{
		PanelRooms.transform.localPosition = new Vector3(-62500.0f, 0.0f, 0.0f);
	}

	public void STAGE027()
	{
		PanelRooms.transform.localPosition = new Vector3(-65000.0f, 0.0f, 0.0f);
	}

	public void STAGE028()
	{
		PanelRooms.transform.localPosition = new Vector3(-67500.0f, 0.0f, 0.0f);
	}
	public void STAGE029()
	{
		PanelRooms.transform.localPosition = new Vector3(-70000.0f, 0.0f, 0.0f);
	}

	public void STAGE030()
	{
		PanelRooms.transform.localPosition = new Vector3(-72500.0f, 0.0f, 0.0f);
	}

	public void STAGE031()
	{
		PanelRooms.transform.localPosition = new Vector3(-75000.0f, 0.0f, 0.0f);
	}

	public void STAGE032()
	{
		PanelRooms.transform.localPosition = new Vector3(-77500.0f, 0.0f, 0.0f);
	}
	public void STAGE033()
	{
		PanelRooms.transform.localPosition = new Vector3(-80000.0f, 0.0f, 0.0f);
	}

	public void STAGE034()
	{
		PanelRooms.transform.localPosition = new Vector3(-82500.0f, 0.0f, 0.0f);
	}

	public void STAGE035()
	{
		PanelRooms.transform.localPosition = new Vector3(-85000.0f, 0.0f, 0.0f);
	}

	public void STAGE036()
	{
		PanelRooms.transform.localPosition = new Vector3(-87500.0f, 0.0f, 0.0f);
	}

	public void STAGE037()
	{
		PanelRooms.transform.localPosition = new Vector3(-90000.0f, 0.0f, 0.0f);
	}
	public void STAGE038()
	{
		PanelRooms.transform.localPosition = new Vector3(-92500.0f, 0.0f, 0.0f);
	}

	public void STAGE039()
	{
		PanelRooms.transform.localPosition = new Vector3(-95000.0f, 0.0f, 0.0f);
	}

	public void STAGE040()
	{
		PanelRooms.transform.localPosition = new Vector3(-97500.0f, 0.0f, 0.0f);
	}

	public void STAGE041()
	{
		PanelRooms.transform.localPosition = new Vector3(-100000.0f, 0.0f, 0.0f);
	}
	public void STAGE042()
	{
		PanelRooms.transform.localPosition = new Vector3(-102500.0f, 0.0f, 0.0f);
	}

	public void STAGE043()
	{
		PanelRooms.transform.localPosition = new Vector3(-105000.0f, 0.0f, 0.0f);
	}

	public void STAGE044()
	{
		PanelRooms.transform.localPosition = new Vector3(-107500.0f, 0.0f, 0.0f);
	}


	public void STAGE045()
	{
		PanelRooms.transform.localPosition = new Vector3(-110000.0f, 0.0f, 0.0f);
	}
	public void STAGE046()
	{
		PanelRooms.transform.localPosition = new Vector3(-112500.0f, 0.0f, 0.0f);
	}

	public void STAGE047()
	{
		PanelRooms.transform.localPosition = new Vector3(-115000.0f, 0.0f, 0.0f);
	}

	public void STAGE048()
	{
		PanelRooms.transform.localPosition = new Vector3(-117500.0f, 0.0f, 0.0f);
	}

	public void STAGE049()
	{
		PanelRooms.transform.localPosition = new Vector3(-120000.0f, 0.0f, 0.0f);
	}

	public void STAGE050()
	{
		PanelRooms.transform.localPosition = new Vector3(-122500.0f, 0.0f, 0.0f);
	}
	public void STAGE051()
	{
		PanelRooms.transform.localPosition = new Vector3(-125000.0f, 0.0f, 0.0f);
	}

	public void STAGE052()
	{
		PanelRooms.transform.localPosition = new Vector3(-127500.0f, 0.0f, 0.0f);
	}

	public void STAGE053()
	{
		PanelRooms.transform.localPosition = new Vector3(-130000.0f, 0.0f, 0.0f);
	}

	public void STAGE054()
	{
		PanelRooms.transform.localPosition = new Vector3(-132500.0f, 0.0f, 0.0f);
	}
	public void STAGE055()
	{
		PanelRooms.transform.localPosition = new Vector3(-135000.0f, 0.0f, 0.0f);
	}

	public void STAGE056()
	{
		PanelRooms.transform.localPosition = new Vector3(-137500.0f, 0.0f, 0.0f);
	}

	public void STAGE057()
	{
		PanelRooms.transform.localPosition = new Vector3(-140000.0f, 0.0f, 0.0f);
	}

	public void STAGE058()
	{
		PanelRooms.transform.localPosition = new Vector3(-142500.0f, 0.0f, 0.0f);
	}
	public void STAGE059()
	{
		PanelRooms.transform.localPosition = new Vector3(-145000.0f, 0.0f, 0.0f);
	}

	public void STAGE060()
	{
		PanelRooms.transform.localPosition = new Vector3(-147500.0f, 0.0f, 0.0f);
	}

	public void STAGE061()
	{
		PanelRooms.transform.localPosition = new Vector3(-150000.0f, 0.0f, 0.0f);
	}

	public void STAGE062()
	{
		PanelRooms.transform.localPosition = new Vector3(-152500.0f, 0.0f, 0.0f);
	}
	public void STAGE063()
	{
		PanelRooms.transform.localPosition = new Vector3(-155000.0f, 0.0f, 0.0f);
	}

	public void STAGE064()
	{
		PanelRooms.transform.localPosition = new Vector3(-157500.0f, 0.0f, 0.0f);
	}

	public void STAGE065()
	{
		PanelRooms.transform.localPosition = new Vector3(-160000.0f, 0.0f, 0.0f);
	}

	public void STAGE066()
	{
		PanelRooms.transform.localPosition = new Vector3(-162500.0f, 0.0f, 0.0f);
	}
	public void STAGE067()
	{
		// Start, Go1 and Item7use2no56 all show screen 67, and it is also the start screen once
		// flag 118 is set.
		PanelRooms.transform.localPosition = new Vector3(-165000.0f, 0.0f, 0.0f);
	}

	public void STAGE068()
	{
		PanelRooms.transform.localPosition = new Vector3(-167500.0f, 0.0f, 0.0f);
	}

	public void STAGE069()
	{
		PanelRooms.transform.localPosition = new Vector3(-170000.0f, 0.0f, 0.0f);
	}

	public void STAGE070()
	{
		PanelRooms.transform.localPosition = new Vector3(-172500.0f, 0.0f, 0.0f);
	}
	public void STAGE071()
	{
		PanelRooms.transform.localPosition = new Vector3(-175000.0f, 0.0f, 0.0f);
	}

	public void STAGE072()
	{
		PanelRooms.transform.localPosition = new Vector3(-177500.0f, 0.0f, 0.0f);
	}

	public void STAGE073()
	{
		PanelRooms.transform.localPosition = new Vector3(-180000.0f, 0.0f, 0.0f);
	}

	public void STAGE074()
	{
		PanelRooms.transform.localPosition = new Vector3(-182500.0f, 0.0f, 0.0f);
	}
	public void STAGE075()
	{
		PanelRooms.transform.localPosition = new Vector3(-185000.0f, 0.0f, 0.0f);
	}

	public void STAGE076()
	{
		PanelRooms.transform.localPosition = new Vector3(-187500.0f, 0.0f, 0.0f);
	}

	public void STAGE077()
	{
		PanelRooms.transform.localPosition = new Vector3(-190000.0f, 0.0f, 0.0f);
	}

	public void STAGE078()
	{
		PanelRooms.transform.localPosition = new Vector3(-192500.0f, 0.0f, 0.0f);
	}
	public void STAGE079()
	{
		PanelRooms.transform.localPosition = new Vector3(-195000.0f, 0.0f, 0.0f);
	}

	public void STAGE080()
	{
		PanelRooms.transform.localPosition = new Vector3(-197500.0f, 0.0f, 0.0f);
	}

	public void STAGE081()
	{
		PanelRooms.transform.localPosition = new Vector3(-200000.0f, 0.0f, 0.0f);
	}

	public void STAGE082()
	{
		PanelRooms.transform.localPosition = new Vector3(-202500.0f, 0.0f, 0.0f);
	}
	public void STAGE083()
	{
		PanelRooms.transform.localPosition = new Vector3(-205000.0f, 0.0f, 0.0f);
	}

	public void STAGE084()
	{
		PanelRooms.transform.localPosition = new Vector3(-207500.0f, 0.0f, 0.0f);
	}

	public void STAGE085()
	{
		PanelRooms.transform.localPosition = new Vector3(-210000.0f, 0.0f, 0.0f);
	}

	public void STAGE086()
	{
		PanelRooms.transform.localPosition = new Vector3(-212500.0f, 0.0f, 0.0f);
	}
	public void STAGE087()
	{
		PanelRooms.transform.localPosition = new Vector3(-215000.0f, 0.0f, 0.0f);
	}

	public void STAGE088()
	{
		PanelRooms.transform.localPosition = new Vector3(-217500.0f, 0.0f, 0.0f);
	}

	public void STAGE089()
	{
		PanelRooms.transform.localPosition = new Vector3(-220000.0f, 0.0f, 0.0f);
	}

	public void STAGE090()
	{
		PanelRooms.transform.localPosition = new Vector3(-222500.0f, 0.0f, 0.0f);
	}
	public void STAGE091()
	{
		PanelRooms.transform.localPosition = new Vector3(-225000.0f, 0.0f, 0.0f);
	}

	public void STAGE092()
	{
		PanelRooms.transform.localPosition = new Vector3(-227500.0f, 0.0f, 0.0f);
	}

	public void STAGE093()
	{
		PanelRooms.transform.localPosition = new Vector3(-230000.0f, 0.0f, 0.0f);
	}

	public void STAGE094()
	{
		PanelRooms.transform.localPosition = new Vector3(-232500.0f, 0.0f, 0.0f);
	}
	public void STAGE095()
	{
		// Idou20no56 shows this screen for the two seconds before Go1 runs.
		PanelRooms.transform.localPosition = new Vector3(-235000.0f, 0.0f, 0.0f);
	}

	public void STAGE096()
	{
		PanelRooms.transform.localPosition = new Vector3(-237500.0f, 0.0f, 0.0f);
	}

	public void STAGE097()
	{
		PanelRooms.transform.localPosition = new Vector3(-240000.0f, 0.0f, 0.0f);
	}

	public void STAGE098()
	{
		PanelRooms.transform.localPosition = new Vector3(-242500.0f, 0.0f, 0.0f);
	}
	public void STAGE099()
	{
		PanelRooms.transform.localPosition = new Vector3(-245000.0f, 0.0f, 0.0f);
	}

	public void STAGE100()
	{
		PanelRooms.transform.localPosition = new Vector3(-247500.0f, 0.0f, 0.0f);
	}

	public void STAGE101()
	{
		PanelRooms.transform.localPosition = new Vector3(-250000.0f, 0.0f, 0.0f);
	}

	public void STAGE102()
	{
		PanelRooms.transform.localPosition = new Vector3(-252500.0f, 0.0f, 0.0f);
	}
	public void STAGE103()
	{
		PanelRooms.transform.localPosition = new Vector3(-255000.0f, 0.0f, 0.0f);
	}

	public void STAGE104()
	{
		PanelRooms.transform.localPosition = new Vector3(-257500.0f, 0.0f, 0.0f);
	}

	public void STAGE105()
	{
		PanelRooms.transform.localPosition = new Vector3(-260000.0f, 0.0f, 0.0f);
	}

	public void STAGE106()
	{
		PanelRooms.transform.localPosition = new Vector3(-262500.0f, 0.0f, 0.0f);
	}
	public void STAGE107()
	{
		PanelRooms.transform.localPosition = new Vector3(-265000.0f, 0.0f, 0.0f);
	}

	public void STAGE108()
	{
		PanelRooms.transform.localPosition = new Vector3(-267500.0f, 0.0f, 0.0f);
	}

	public void STAGE109()
	{
		PanelRooms.transform.localPosition = new Vector3(-270000.0f, 0.0f, 0.0f);
	}

	public void STAGE110()
	{
		PanelRooms.transform.localPosition = new Vector3(-272500.0f, 0.0f, 0.0f);
	}

	public void STAGE111()
	{
		PanelRooms.transform.localPosition = new Vector3(-275000.0f, 0.0f, 0.0f);
	}
	public void STAGE112()
	{
		// LRbox2no53 shows this screen when flag 123 is clear.
		PanelRooms.transform.localPosition = new Vector3(-277500.0f, 0.0f, 0.0f);
	}

	public void STAGE113()
	{
		PanelRooms.transform.localPosition = new Vector3(-280000.0f, 0.0f, 0.0f);
	}

	public void STAGE114()
	{
		PanelRooms.transform.localPosition = new Vector3(-282500.0f, 0.0f, 0.0f);
	}

	public void STAGE115()
	{
		PanelRooms.transform.localPosition = new Vector3(-285000.0f, 0.0f, 0.0f);
	}

	public void STAGE116()
	{
		PanelRooms.transform.localPosition = new Vector3(-287500.0f, 0.0f, 0.0f);
	}
	public void STAGE117()
	{
		PanelRooms.transform.localPosition = new Vector3(-290000.0f, 0.0f, 0.0f);
	}

	public void STAGE118()
	{
		// LRbox2no53 shows this screen when flag 123 is set.
		PanelRooms.transform.localPosition = new Vector3(-292500.0f, 0.0f, 0.0f);
	}

	public void STAGE119()
	{
		PanelRooms.transform.localPosition = new Vector3(-295000.0f, 0.0f, 0.0f);
	}

	public void STAGE120()
	{
		PanelRooms.transform.localPosition = new Vector3(-297500.0f, 0.0f, 0.0f);
	}
	public void STAGE121()
	{
		PanelRooms.transform.localPosition = new Vector3(-300000.0f, 0.0f, 0.0f);
	}

	public void STAGE122()
	{
		PanelRooms.transform.localPosition = new Vector3(-302500.0f, 0.0f, 0.0f);
	}

	public void STAGE123()
	{
		PanelRooms.transform.localPosition = new Vector3(-305000.0f, 0.0f, 0.0f);
	}

	public void STAGE124()
	{
		PanelRooms.transform.localPosition = new Vector3(-307500.0f, 0.0f, 0.0f);
	}

	public void STAGE125()
	{
		// Last screen on the strip: -(124 × 2500) = -310000.
		PanelRooms.transform.localPosition = new Vector3(-310000.0f, 0.0f, 0.0f);
	}
}
