/*
 * Declares static fields shared by AreaContainerScript: a public list of GameObjects and three
 * private Vector2 values, two of which are zero.
 */
using UnityEngine;

using System.Collections.Generic;

public partial class AreaContainerScript : MonoBehaviour
{
    public static List<GameObject> LargeAreas = new List<GameObject>();
    private static Vector2 SmallVector = new Vector2(0, 0);
    private static Vector2 MediumVector = new Vector2(8, 68);
    private static Vector2 LargeVector = new Vector2(0, 0);
}
