/*
 * Counts CountTime down while TimerStart is set and remotoclear101 is not, showing whole seconds
 * on both texts. When the count reaches zero it sets remotoclear101 and shows a fixed green
 * result. Start shows the same result whenever the flag is already set. CountStart begins the
 * count by setting TimerStart.
 */
using UnityEngine;
using UnityEngine.UI;

public class TimerRemoto : MonoBehaviour
{
    public Text timerText;
    public Text timerText2;

    public float CountTime = 0;
    int seconds;

    void Start()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.remotoclear101])
        {
            timerText.text = "593";
            timerText.color = new Color(0f, 1f, 0f, 1f);
            timerText2.text = "593";
            timerText2.color = new Color(0f, 1f, 0f, 1f);
        }
    }

    void Update()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.remotoclear101] == false
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.TimerStart] == true
            )
        {
            CountTime -= Time.deltaTime;
            // The cast truncates, so 2.7 shows "2" and 0.4 shows "0". On the frame the count
            // reaches zero, the check below replaces that text with the fixed result.
            seconds = (int)CountTime;
            timerText.text = seconds.ToString();
            timerText2.text = seconds.ToString();

            if (CountTime <= 0)
            {
                SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.remotoclear101] = true;
                timerText.color = new Color(0f, 1f, 0f, 1f);
                timerText.text = "593";
                timerText2.color = new Color(0f, 1f, 0f, 1f);
                timerText2.text = "593";
                return;
            }
        }
    }

    public void CountStart()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.TimerStart] = true;
    }
}
