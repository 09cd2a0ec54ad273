using System;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class AreaDatapadAntimatterContainerScript : MonoBehaviour
{
    public void LoadMe()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        
        // The branch needs both flags unset; because && short-circuits, CheckStoryElements is not
        // called for LearnedToExtractVarazium once LearnedToCraftAntimatterContainer is true.
        if (booleansScript.CheckStoryElements("LearnedToCraftAntimatterContainer") == false && booleansScript.CheckStoryElements("LearnedToExtractVarazium") == false)
        {
        }
    }
}
