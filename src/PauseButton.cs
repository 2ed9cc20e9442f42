/*
 * One button script whose flags choose its click actions: pause, resume, return to the Menu scene,
 * or reload the current scene. When several flags are set, their branches run in that order. Pause
 * stops time and audio and hides gameplay objects; the others restore time and audio.
 */
using System;
using UnityEngine;

[Serializable]
public class PauseButton : MonoBehaviour
{
    public GameObject PauseMenu;

    public GameObject[] MainContent;

    public bool isPause;

    public bool isResume;

    public bool isMain;

    public bool isRestart;

    public GameObject fullScreenAd;

    public void Start()
    {
        // Looked up by name once at start; the SendMessage calls need this object to exist in the
        // scene.
        fullScreenAd = GameObject.Find("Interstitial Ad");
    }

    public void OnClick()
    {
        if (isPause)
        {
            fullScreenAd.SendMessage("ShowBanner");
            Time.timeScale = 0f;
            for (int i = 0; i < MainContent.Length; i++)
            {
                MainContent[i].SetActive(false);
            }
            PauseMenu.SetActive(true);
            AudioListener.pause = true;
        }
        if (isResume)
        {
            Time.timeScale = 1f;
            for (int j = 0; j < MainContent.Length; j++)
            {
                MainContent[j].SetActive(true);
            }
            PauseMenu.SetActive(false);
            AudioListener.pause = false;
        }
        if (isMain)
        {
            fullScreenAd.SendMessage("ShowBanner");
            // Time and audio are reset before loading because timeScale and AudioListener.pause
            // persist across scene loads.
            Time.timeScale = 1f;
            AudioListener.pause = false;
            Application.LoadLevel("Menu");
        }
        if (isRestart)
        {
            Time.timeScale = 1f;
            AudioListener.pause = false;
            Application.LoadLevel(Application.loadedLevelName);
        }
    }

    public void Main()
    {
    }
}
