/*
 * Four-dial code lock: each button press plays a sound and steps its dial from 0 up to 7 and back
 * to 0, showing the matching sprite. AnswerButton opens the next room only for the code 7, 1, 4, 6
 * while flags[108] is set, moving PanelRooms to x = -112500; otherwise it plays a sound and leaves
 * the dials as they are.
 */
using UnityEngine;
using UnityEngine.UI;

public class No56box3Answer : MonoBehaviour
{
    public GameObject PanelRooms; //お部屋用のPanel

    public const int NUMBER0 = 0;
    public const int NUMBER1 = 1;
    public const int NUMBER2 = 2;
    public const int NUMBER3 = 3;
    public const int NUMBER4 = 4;
    public const int NUMBER5 = 5;
    public const int NUMBER6 = 6;
    public const int NUMBER7 = 7;
    /// <summary>
    /// Dial values run 0 through 7, so boxPicture needs eight sprites, one per value.
    /// </summary>
    private const int BUTTON_MAXNUMBER = 7;///ボタンの数の最大数

    public GameObject[] boxButton = new GameObject[4];//TextButtonを格納する
    public Sprite[] boxPicture = new Sprite[8];//Buttonの役割をする画像

    /// <summary>
    /// Index i belongs to boxButton[i] and is changed by PushBotton(i + 1).
    /// </summary>
    private int[] buttonNumber = new int[4];//記録用変数

    // Start is called before the first frame update
    void Start()
    {
        // Every dial starts at 0; the sprites are not set here, so they should start on
        // boxPicture[0].
        buttonNumber[0] = 0;
        buttonNumber[1] = 0;
        buttonNumber[2] = 0;
        buttonNumber[3] = 0;
    }

    // Update is called once per frame
    void Update()
    {

    }

    //ボタン１を押した時の処理
    public void PushBotton1()
    {
        //SEを鳴らす
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);

        //数字を変化させる
        ChangeButtonNumberL(0);
    }

    //ボタン２を押した時の処理
    public void PushBotton2()
    {
        //SEを鳴らす
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);

        //数字を変化させる
        ChangeButtonNumberL(1);
    }

    //ボタン３を押した時の処理
    public void PushBotton3()
    {
        //SEを鳴らす
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);

        //数字を変化させる
        ChangeButtonNumberL(2);
    }

    //ボタン４を押した時の処理
    public void PushBotton4()
    {
        //SEを鳴らす
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);

        //数字を変化させる
        ChangeButtonNumberL(3);
    }

    //ボタンデータ
    void ChangeButtonNumberL(int buttonNo)
    {
        //数字を変化させる
        buttonNumber[buttonNo]++;

        //数字を変化させる
        //もし、最大数を超えたら始めの番号に戻す
        if (buttonNumber[buttonNo] > BUTTON_MAXNUMBER)
        {
            // Example: a dial at 7 steps to 8, which is above 7, so it wraps to 0.
            buttonNumber[buttonNo] = 0;
        }

        //ボタン画像の状態を変化させる
        boxButton[buttonNo].GetComponent<UnityEngine.UI.Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }

    //確定ボタンを押した時の処理
    public void AnswerButton()
    {
        // The right digits without flags[108] count as a wrong answer; the flag is only read here,
        // never set.
        if (buttonNumber[0] == 7 && buttonNumber[1] == 1 && buttonNumber[2] == 4 && buttonNumber[3] == 6 && SingletonMonoBehaviour<FlagManager>.Instance.flags[108])
        {
            //SEを鳴らす
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);//クリアSE

            STAGE046(); //次のお部屋へ
        }
        else
        {
            //SEを鳴らす
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);//決定SE
        }
    }

    //スタート
    private void STAGE046()
    {
        //お部屋を変える
        PanelRooms.transform.localPosition = new Vector3(-112500, 0, 0);
    }
}
