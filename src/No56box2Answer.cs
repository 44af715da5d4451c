using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Three dials, each cycling 0 to 9, checked as a three-digit code together with a progress flag.
/// </summary>
public class No56box2Answer : MonoBehaviour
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
    public const int NUMBER8 = 8;
    public const int NUMBER9 = 9;
    /// <summary>
    /// The dials run 0 to 9, so boxPicture needs ten sprites in digit order.
    /// </summary>
    private const int BUTTON_MAXNUMBER = 9;///ボタンの数の最大数

    public GameObject[] boxButton = new GameObject[3];//TextButtonを格納する
    public Sprite[] boxPicture = new Sprite[10];//Buttonの役割をする画像

    private int[] buttonNumber = new int[3];//記録用変数

    // Start is called before the first frame update
    void Start()
    {
        buttonNumber[0] = 0;
        buttonNumber[1] = 0;
        buttonNumber[2] = 0;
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

    //ボタンデータ
    void ChangeButtonNumberL(int buttonNo)
    {
        //数字を変化させる
        buttonNumber[buttonNo]++;

        //数字を変化させる
        //もし、最大数を超えたら始めの番号に戻す
        if (buttonNumber[buttonNo] > BUTTON_MAXNUMBER)
        {
            // After 9 a press returns the dial to 0, so a dial goes 8, 9, 0, 1.
            buttonNumber[buttonNo] = 0;
        }

        //ボタン画像の状態を変化させる
        boxButton[buttonNo].GetComponent<UnityEngine.UI.Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }

    //確定ボタンを押した時の処理
    public void AnswerButton()
    {
        // Code 5, 9, 3 opens only once remotoclear101 is set. The right digits without that flag
        // count as a wrong answer.
        if (buttonNumber[0] == 5 && buttonNumber[1] == 9 && buttonNumber[2] == 3 && SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.remotoclear101])
        {
            // Flag 116 records the solve. Only the right code together with remotoclear101 sets it.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[116] = true; //フラグ２
            
            //SEを鳴らす
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);//クリアSE

            // The rooms panel moves to x -105000 to show the next room.
            STAGE043(); //次のお部屋へ
        }
        else
        {
            //SEを鳴らす
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);//決定SE
        }
    }

    //スタート
    private void STAGE043()
    {
        //お部屋を変える
        PanelRooms.transform.localPosition = new Vector3(-105000, 0, 0);
    }
}
