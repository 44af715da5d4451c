using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Fades to black on the full-screen Image of its own GameObject, loads the scene, then fades back.
/// </summary>
public class FadeManager : SingletonMonoBehaviour<FadeManager>
{
    void Awake()
    {
        // Kept across scene loads, so the fade goes on in the new scene.
        if (this != Instance)
        {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);
    }

    public void LoadLevel(string scene, float interval)
    {
        StartCoroutine(TransScene(scene, interval));
    }

    IEnumerator TransScene(string scene, float interval)
    {
        Image fade = GetComponent<Image>();
        for (float time = 0; time < interval; time += Time.deltaTime)
        {
            fade.color = new Color(0f, 0f, 0f, time / interval);
            yield return null;
        }
        fade.color = new Color(0f, 0f, 0f, 1f);
        SceneManager.LoadScene(scene);
        for (float time = 0; time < interval; time += Time.deltaTime)
        {
            fade.color = new Color(0f, 0f, 0f, 1f - time / interval);
            yield return null;
        }
        fade.color = new Color(0f, 0f, 0f, 0f);
    }
}
