/*
 * While the NetWork flag is set, this flips the enabled state of the Image on the active object
 * named on1 every interval seconds. When the flag clears, the image stays in whichever state it
 * was left.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class NowNetwork : MonoBehaviour
{
    public GameObject den1;
    public float interval = 1f; //点滅の間隔

    private float nextTime;

    void Start()
    {
        nextTime = Time.time;
        den1 = this.gameObject;
    }

    // Update is called once per frame
    void Update()
    {
        if (Time.time > nextTime && SingletonMonoBehaviour<FlagManager>.Instance.flags[(int)FLAG.NetWork])
        {
            GameObject.Find("on1").GetComponent<Image>().enabled = !GameObject.Find("on1").GetComponent<Image>().enabled;
            nextTime = Time.time + interval;
        }

    }

}
