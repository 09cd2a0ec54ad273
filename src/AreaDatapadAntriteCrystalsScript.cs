using System;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class AreaDatapadAntriteCrystalsScript : MonoBehaviour
{
    public void LoadMe()
    {
        // Resolved fresh on every call rather than cached, so scene changes are picked up.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        
        // The branch for players who haven't learned about modern lasers is empty, so this pad
        // currently has no effect on state.
        if (booleansScript.CheckStoryElements("LearnedAboutModernLasers") == false)
        {
        }
    }
}
