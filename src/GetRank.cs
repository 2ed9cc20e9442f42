/*
 * Each time it is enabled, shows only the rank icon matching the saved CurrentRank and a one-based
 * level label.
 */
using System;
using UnityEngine;

[Serializable]
public class GetRank : MonoBehaviour
{
    public int CurentRank;

    public GameObject[] myRankIcons;

    public UILabel RankLabel;

    public int RankLebelText;

    public void Start()
    {
    }

    public void OnEnable()
    {
        CurentRank = PlayerPrefs.GetInt("CurrentRank");
        for (int i = 0; i < myRankIcons.Length; i++)
        {
            myRankIcons[i].SetActive(false);
        }
        // The saved rank is used directly as an array index, so rank 0 selects the first icon.
        myRankIcons[CurentRank].SetActive(true);
        // A zero-based rank becomes one-based, e.g. rank 2 shows lvl: 3.
        RankLebelText = CurentRank + 1;
        RankLabel.text = "lvl: " + RankLebelText.ToString();
    }

    public void Main()
    {
    }
}
