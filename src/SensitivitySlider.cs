/*
 * Keeps a UI slider and the Sensitivity preference in step: reads it on enable, saving 0.5 as the
 * default the first time, and SetVal writes changes back.
 */
using System;
using UnityEngine;

[Serializable]
public class SensitivitySlider : MonoBehaviour
{
    public UISlider slider;

    public void OnEnable()
    {
        if (PlayerPrefs.HasKey("Sensitivity"))
        {
            slider.value = PlayerPrefs.GetFloat("Sensitivity");
        }
        else
        {
            slider.value = 0.5f;
            PlayerPrefs.SetFloat("Sensitivity", slider.value);
        }
    }

    public void SetVal()
    {
        PlayerPrefs.SetFloat("Sensitivity", slider.value);
    }

    public void Main()
    {
    }
}
