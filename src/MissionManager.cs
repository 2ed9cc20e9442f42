/*
 * Activates every object in MissionInUse each time this component is enabled; nothing here
 * deactivates them.
 */
using System;
using UnityEngine;

[Serializable]
public class MissionManager : MonoBehaviour
{
    public GameObject[] MissionInUse;

    public void OnEnable()
    {
        for (int i = 0; i < MissionInUse.Length; i++)
        {
            MissionInUse[i].SetActive(true);
        }
    }

    public void Main()
    {
    }
}
