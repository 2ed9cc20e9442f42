/*
 * Holds the current game mode and mission details in static fields that any script can read or set
 * without a scene reference; its Unity callbacks are empty.
 */
using System;
using UnityEngine;

[Serializable]
public class GameManager : MonoBehaviour
{
    /// <summary>
    /// Unity does not serialize static fields, so this attribute only makes that explicit.
    /// </summary>
    [NonSerialized]
    public static string GameType = "Mission";

    [NonSerialized]
    public static bool isTimeTrial;

    [NonSerialized]
    public static int myBonus;

    [NonSerialized]
    public static string MissionName;

    [NonSerialized]
    public static int MissionIndex;

    [NonSerialized]
    public static int MissionTime;

    public void Start()
    {
    }

    public void Update()
    {
    }

    public void Main()
    {
    }
}
