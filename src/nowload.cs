using UnityEngine;

public class nowload : MonoBehaviour
{
    private GameObject loadingImg;
    public float Del_time;
    private float time;
    // Use this for initialization
    void Start()
    {
        // Find sees only active objects, so NowLoading must be active at Start.
        loadingImg = GameObject.Find("NowLoading");
    }

    // Update is called once per frame
    void Update()
    {
        time += Time.deltaTime;
        if (time > Del_time)
        {
            loadingImg.gameObject.SetActive(false);
        }
    }
}
