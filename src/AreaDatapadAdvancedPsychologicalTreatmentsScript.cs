/*
 * Finds the scene's areaContainer object, gathers the game-state and UI components attached to it,
 * and checks whether the story element LearnedToCraftCure is still unset.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class AreaDatapadAdvancedPsychologicalTreatmentsScript : MonoBehaviour
{
    public void LoadMe()
    {
        // GameObject.Find only sees active objects and returns null when none is named
        // areaContainer, so every later line needs that object present in the scene.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        // The lblTextOutput label is looked up through GetObjectScript, and the TextUpdateScript
        // on the returned object is then taken.
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        
        if (booleansScript.CheckStoryElements("LearnedToCraftCure") == false)
        {
        }
    }
}
