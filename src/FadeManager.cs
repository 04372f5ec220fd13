/*
 * Changes scene behind a fade: the fade level rises from 0 to 1 over interval seconds, the scene
 * loads, then the level falls back to 0 over interval seconds. Lives across scene loads, so the
 * fade goes on in the new scene.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class FadeManager : SingletonMonoBehaviour<FadeManager>
{
    public float fadeLevel;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    public void LoadLevel(string scene, float interval)
    {
        StartCoroutine(TransScene(scene, interval));
    }

    IEnumerator TransScene(string scene, float interval)
    {
        float time = 0;
        while (time < interval)
        {
            fadeLevel = time / interval;
            time += Time.deltaTime;
            yield return null;
        }
        fadeLevel = 1;
        SceneManager.LoadScene(scene);
        time = 0;
        while (time < interval)
        {
            fadeLevel = 1 - time / interval;
            time += Time.deltaTime;
            yield return null;
        }
        fadeLevel = 0;
    }
}
