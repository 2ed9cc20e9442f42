/*
 * Shows the saved CurrentPoints preference in a label when the object starts.
 */
using System;
using UnityEngine;

[Serializable]
public class GetPoints : MonoBehaviour
{
    public int myVal;

    public float myDelay;

    public UILabel myLabel;

    public int myLoaclVal;

    public void Start()
    {
        // An unsaved key reads as 0.
        myVal = PlayerPrefs.GetInt("CurrentPoints");
        myLabel.text = myVal.ToString();
    }

    public void Main()
    {
    }
}
