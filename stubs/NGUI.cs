// Stand-in for NGUI: the two widgets that the scripts draw through, holding what they show.
using System;
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text;
}

public class UISlider : MonoBehaviour
{
    public float value;
}
