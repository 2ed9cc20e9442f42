/*
 * Shows a random tip in this object's label whenever it is enabled.
 */
using System;
using UnityEngine;

[Serializable]
public class TipsLoader : MonoBehaviour
{
    public string[] Tips;

    public void Start()
    {
    }

    public void OnEnable()
    {
        // The integer Range excludes its upper bound, so indexes run from 0 to Length-1.
        int index = UnityEngine.Random.Range(0, Tips.Length);
        for (int i = 0; i < Tips.Length; i++)
        {
            GetComponent<UILabel>().text = Tips[index];
        }
    }

    public void Main()
    {
    }
}
