/*
 * On click, records that the instructions were shown, tells the camera object to start, and hides
 * the instruction menu.
 */
using System;
using UnityEngine;

[Serializable]
public class InstructionCancel : MonoBehaviour
{
    public GameObject InstructionManu;

    public GameObject AnimCam;

    public void Start()
    {
    }

    public void OnClick()
    {
        PlayerPrefs.SetString("InfoShown", "Done");
        AnimCam.SendMessage("StartAfterInstruction");
        InstructionManu.SetActive(false);
    }

    public void Main()
    {
    }
}
