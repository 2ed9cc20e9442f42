/*
 * On wake, reads the WinStatus preference and labels the race as won only when it equals exactly
 * Win, otherwise as failed.
 */
using System;
using UnityEngine;

[Serializable]
public class GetRaceStatus : MonoBehaviour
{
    public bool Win;

    public UILabel myLabel;

    public void Awake()
    {
        if (PlayerPrefs.GetString("WinStatus") == "Win")
        {
            Win = true;
            myLabel.text = "You Win";
            return;
        }
        myLabel.text = "Failed";
    }

    public void Main()
    {
    }
}
