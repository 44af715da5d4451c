/*
 * Eight-switch puzzle: each button press plays a sound and steps that switch between states 0 and
 * 1, swapping its image to the matching sprite. AnswerButton checks the states against one fixed
 * pattern and, on a match, moves PanelRooms to the next room; a wrong answer only plays a sound
 * and leaves the switches as they are.
 */
using UnityEngine;
using UnityEngine.UI;

public class No56box1Answer : MonoBehaviour
{
    public GameObject PanelRooms; //お部屋用のPanel

    public const int NUMBER0 = 0;
    public const int NUMBER1 = 1;
    /// <summary>
    /// With a maximum of 1 each switch only toggles, so boxPicture needs sprites at indices 0 and
    /// 1.
    /// </summary>
    private const int BUTTON_MAXNUMBER = 1;///ボタンの数の最大数

    public GameObject[] boxButton = new GameObject[8];//TextButtonを格納する
    public Sprite[] boxPicture = new Sprite[2];//Buttonの役割をする画像

    /// <summary>
    /// Index i belongs to boxButton[i] and is changed by PushBotton(i + 1).
    /// </summary>
    private int[] buttonNumber = new int[8];//記録用変数

    // Start is called before the first frame update
    void Start()
    {
        // Sprites are not set here, so each button's image should start as boxPicture[0] to match
        // state 0.
        buttonNumber[0] = 0;
        buttonNumber[1] = 0;
        buttonNumber[2] = 0;
        buttonNumber[3] = 0;
        buttonNumber[4] = 0;
        buttonNumber[5] = 0;
        buttonNumber[6] = 0;
        buttonNumber[7] = 0;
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
        ChangeButtonNumber(0);
    }

    //ボタン２を押した時の処理
    public void PushBotton2()
    {
        //SEを鳴らす
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);

        //数字を変化させる
        ChangeButtonNumber(1);
    }

    //ボタン３を押した時の処理
    public void PushBotton3()
    {
        //SEを鳴らす
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);

        //数字を変化させる
        ChangeButtonNumber(2);
    }

    //ボタン４を押した時の処理
    public void PushBotton4()
    {
        //SEを鳴らす
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);

        //数字を変化させる
        ChangeButtonNumber(3);
    }

    //ボタン５を押した時の処理
    public void PushBotton5()
    {
        //SEを鳴らす
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);

        //数字を変化させる
        ChangeButtonNumber(4);
    }

    //ボタン６を押した時の処理
    public void PushBotton6()
    {
        //SEを鳴らす
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);

        //数字を変化させる
        ChangeButtonNumber(5);
    }

    //ボタン７を押した時の処理
    public void PushBotton7()
    {
        //SEを鳴らす
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);

        //数字を変化させる
        ChangeButtonNumber(6);
    }

    //ボタン８を押した時の処理
    public void PushBotton8()
    {
        //SEを鳴らす
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);

        //数字を変化させる
        ChangeButtonNumber(7);
    }

    //ボタンデータ
    void ChangeButtonNumber(int buttonNo)
    {
        //数字を変化させる
        buttonNumber[buttonNo]++;

        //数字を変化させる
        //もし、最大数を超えたら始めの番号に戻す
        if (buttonNumber[buttonNo] > BUTTON_MAXNUMBER)
        {
            // Example: a switch at 1 steps to 2, which is above 1, so it returns to 0.
            buttonNumber[buttonNo] = 0;
        }

        //ボタン画像の状態を変化させる
        boxButton[buttonNo].GetComponent<UnityEngine.UI.Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }

    //確定ボタンを押した時の処理
    public void AnswerButton()
    {
        // Switches 3, 5, 7 and 8 must be 1 and the rest 0, read in button order: 0,0,1,0,1,0,1,1.
        if (buttonNumber[0] == 0 && buttonNumber[1] == 0 && buttonNumber[2] == 1 && buttonNumber[3] == 0 && buttonNumber[4] == 1 && buttonNumber[5] == 0 && buttonNumber[6] == 1 && buttonNumber[7] == 1)
        {
            //SEを鳴らす
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);//決定SE
            // Both sounds play on success, one straight after the other.
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);//クリアSE

            // The room change is a move of PanelRooms to x = -57500 in local space.
            STAGE024(); //次のお部屋へ
        }
        else
        {
            //SEを鳴らす
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);//元に戻るボタン。
        }
    }

    //スタート
    private void STAGE024()
    {
        //お部屋を変える
        PanelRooms.transform.localPosition = new Vector3(-57500, 0, 0);
    }
}
