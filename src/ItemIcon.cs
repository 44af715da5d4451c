/*
 * Each frame, hides five item icons once their flags are set: Icon1_1 on flags[79], Icon6_1 on 85,
 * Icon9_1 on 89, Icon10_1 on 91 and Icon10_2 on 92.
 */
using UnityEngine;

public class ItemIcon : MonoBehaviour
{
    public GameObject Icon1_1; //ライター
    public GameObject Icon6_1; //あか草
    public GameObject Icon9_1; //玉のフォーク
    public GameObject Icon10_1; //延命五玉
    public GameObject Icon10_2; //延命五玉

    // Update is called once per frame
    void Update()
    {
        ITEM1_1();
        ITEM6_1();
        ITEM9_1();
        ITEM10_1();
        ITEM10_2();
    }

    //レアアイコン削除
    public void ITEM1_1()
    {
        // A false flag leaves the icon as it is; nothing here turns an icon back on, so once
        // hidden it stays hidden as far as this class goes.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == true)
        {
            Icon1_1.SetActive(false);
        }
    }
    //レアアイコン削除
    public void ITEM6_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[85] == true)
        {
            Icon6_1.SetActive(false);
        }
    }
    //レアアイコン削除
    public void ITEM9_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[89] == true)
        {
            Icon9_1.SetActive(false);
        }
    }
    //レアアイコン削除
    public void ITEM10_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[91] == true)
        {
            Icon10_1.SetActive(false);
        }
    }
    //レアアイコン削除
    public void ITEM10_2()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[92] == true)
        {
            Icon10_2.SetActive(false);
        }
    }
}
