/*
 * Every frame, shows each of ten item icons only while its item flag is on and its paired flag,
 * twenty places higher, is off: ItemN follows flags[N] and flags[N + 20]. The icons hold no state
 * of their own, and any other code that toggles them is overwritten on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class IconShowDel : MonoBehaviour
{
	/// <summary>
	/// ItemN pairs with flags[N] and flags[N + 20]; all ten must be assigned, as each one is
	/// touched every frame.
	/// </summary>
	public GameObject Item1;    //ライター
	public GameObject Item2;    //からくり紙
	public GameObject Item3;    //トンカチ
	public GameObject Item4;    //たなゆき草
	public GameObject Item5;    //あお草
	public GameObject Item6;    //あか草
	public GameObject Item7;    //紫草
	public GameObject Item8;    //炎草
	public GameObject Item9;    //玉のフォーク
	public GameObject Item10;   //延命五玉

	// Start is called before the first frame update
	void Start()
    {

    }

    /// <summary>
    /// Runs every frame, so a flag change shows up in the icons within a frame.
    /// </summary>
    void Update()
	{
		// Order does not matter: each call reads the flags and sets only its own icon.
		Icon1SD();
		Icon2SD();
		Icon3SD();
		Icon4SD();
		Icon5SD();
		Icon6SD();
		Icon7SD();
		Icon8SD();
		Icon9SD();
		Icon10SD();
	}

	//ライター
	private void Icon1SD()
	{
		// Example: flags[1] true and flags[21] false shows Item1; setting flags[21] later hides it
		// again, and clearing flags[1] hides it whatever flags[21] holds.
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[1] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[21] == false)
		{
			Item1.SetActive(true);
		}
		else
		{
			Item1.SetActive(false);
		}
	}
	//からくり紙
	private void Icon2SD()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[2] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[22] == false)
		{
			Item2.SetActive(true);
		}
		else
		{
			Item2.SetActive(false);
		}
	}
	//トンカチ
	private void Icon3SD()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[3] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[23] == false)
		{
			Item3.SetActive(true);
		}
		else
		{
			Item3.SetActive(false);
		}
	}
	//たなゆき草
	private void Icon4SD()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[4] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[24] == false)
		{
			Item4.SetActive(true);
		}
		else
		{
			Item4.SetActive(false);
		}
	}
	//あお草
	private void Icon5SD()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[5] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[25] == false)
		{
			Item5.SetActive(true);
		}
		else
		{
			Item5.SetActive(false);
		}
	}
	//あか草
	private void Icon6SD()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[6] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[26] == false)
		{
			Item6.SetActive(true);
		}
		else
		{
			Item6.SetActive(false);
		}
	}
	//紫草
	private void Icon7SD()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[7] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[27] == false)
		{
			Item7.SetActive(true);
		}
		else
		{
			Item7.SetActive(false);
		}
	}
	//炎草
	private void Icon8SD()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[8] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[28] == false)
		{
			Item8.SetActive(true);
		}
		else
		{
			Item8.SetActive(false);
		}
	}
	//玉のフォーク
	private void Icon9SD()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[9] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[29] == false)
		{
			Item9.SetActive(true);
		}
		else
		{
			Item9.SetActive(false);
		}
	}
	//延命五玉
	private void Icon10SD()
	{
		if (SingletonMonoBehaviour<FlagManager>.Instance.flags[10] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[30] == false)
		{
			Item10.SetActive(true);
		}
		else
		{
			Item10.SetActive(false);
		}
	}
}
