/*
 * Spins the attached object about its z axis at 80 degrees per second, independent of frame rate,
 * by adding Time.deltaTime times the speed to an angle each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class load_icon : MonoBehaviour
{
    private float rotateAngle; // 角度
    private int rotateSpeed;   // 速度

    void Start()
    {
        // 初期値を代入
        rotateAngle = 0f;
        rotateSpeed = 80;   // 360度なら1秒で一回回転
    }

    void Update()
    {
        // 加算
        rotateAngle += Time.deltaTime * rotateSpeed;

        // 回転させる
        transform.rotation = Quaternion.Euler(0, 0, rotateAngle);
    }
}
