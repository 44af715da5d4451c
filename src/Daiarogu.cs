/*
 * On Android, Escape jumps panel End1 to its local origin with a zero-duration DOTween move;
 * PushNo jumps it back out to x 4500, and PushYes quits the app.
 */
using UnityEngine;
using DG.Tweening;

public class Daiarogu : MonoBehaviour
{
    public RectTransform End1;

    void Update()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                End1.DOLocalMove(new Vector3(0, 0, 0), 0);//DOTween
            }
        }
    }

    public void PushYes()
    {
        Application.Quit();
    }

    public void PushNo()
    {
        End1.DOLocalMove(new Vector3(4500, 0, 0), 0);//DOTween
    }
}
