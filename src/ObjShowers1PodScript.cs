/*
 * Handles the shower pod in the first showers area. Hovering shows a hint built from the current
 * verb in GlobalVariables.Act, and clicking carries out that verb. Each handler looks up its
 * helpers with GameObject.Find and GetComponent on every call, so nothing is kept between frames.
 * Use is the only branch with lasting effects: when the story has no Bathed entry and both soap
 * and towel are held, it switches to the bathing video, records Bathed, registers an achievement
 * and trades the towel for a wet one. Every other branch only prints a line and plays the matching
 * voiceover.
 */
using UnityEngine;

public class ObjShowers1PodScript : MonoBehaviour
{

    /// <summary>
    /// Unity calls this on every frame the cursor stays over the collider, so the hint is rewritten
    /// again and again. An Act value outside the five checked here leaves the current text
    /// unchanged.
    /// </summary>
    public void OnMouseOver()
    {

        //s Get object references
        GameObject areaContainerLoc = GameObject.Find("areaContainer");

        GlobalVariables instanceOfGlobals = areaContainerLoc.GetComponent<GlobalVariables>();
        AreaContainerScript instanceOfAreaContainer = areaContainerLoc.GetComponent<AreaContainerScript>();
        GetObjectScript instanceOfGetObject = areaContainerLoc.GetComponent<GetObjectScript>();
        TextUpdateScript instanceOfTextOutput = instanceOfGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript instanceOfBooleanMech = areaContainerLoc.GetComponent<BooleansScript>();
        
        //e Get object references

        if (instanceOfGlobals.Act == "Examine")
        {
            instanceOfTextOutput.ShowTextOutput("Examine the showers");
        }
        // if the mouse hovers over self withe one of the below active actions
        else if (instanceOfGlobals.Act == "Use")
        {
            instanceOfTextOutput.ShowTextOutput("Use the shower pod");
        }
        else if (instanceOfGlobals.Act == "Take")
        {
            instanceOfTextOutput.ShowTextOutput("Take the showers");
        }
        else if (instanceOfGlobals.Act == "OpenClose")
        {
            instanceOfTextOutput.ShowTextOutput("Open the shower pod");
        }
        else if (instanceOfGlobals.Act == "UseWith")
        {
            // ItemsUsedText is put in front of the object noun. English goes through
            // ShowTextOutput, and Russian goes through ShowTranslation with a Russian noun. Any
            // other Language value shows nothing at all.
            if (instanceOfGlobals.Language == "English")
            {
                instanceOfTextOutput.ShowTextOutput(instanceOfGlobals.ItemsUsedText + " the shower pod");
            }
            else if (instanceOfGlobals.Language == "Russian")
            {
                instanceOfTextOutput.ShowTranslation(instanceOfGlobals.ItemsUsedText + " на душ");
            }
        }

    }

    /// <summary>
    /// Unity calls this once per click on the collider. The chain branches on the same Act strings
    /// as OnMouseOver, so a verb added there needs a matching branch here.
    /// </summary>
    public void OnMouseDown()
    {

        bool trueValue = true;

        //s Get object references
        GameObject areaContainerLoc = GameObject.Find("areaContainer");
        GameObject inventoryLoc = GameObject.Find("Inventory");
        GameObject AudioSignal = GameObject.Find("Common_Sounds");

        GlobalVariables instanceOfGlobals = areaContainerLoc.GetComponent<GlobalVariables>();
        AreaContainerScript instanceOfAreaContainer = areaContainerLoc.GetComponent<AreaContainerScript>();
        GetObjectScript instanceOfGetObject = areaContainerLoc.GetComponent<GetObjectScript>();
        TextUpdateScript instanceOfTextOutput = instanceOfGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript instanceOfBooleanMech = areaContainerLoc.GetComponent<BooleansScript>();
        GenericPhraseScript instanceOfGenericResponse = areaContainerLoc.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript instanceOfDefineAllAudioScript = AudioSignal.GetComponent<DefineAllAudioScript>();
        InventoryActions instanceOfInventory = inventoryLoc.GetComponent<InventoryActions>();
        InventoryVisual instanceOfVisualInventory = inventoryLoc.GetComponent<InventoryVisual>();
        //e Get object references

        if (instanceOfGlobals.Act == "Examine")
        {
            // Each reply pairs on-screen text with a voiceover key that DefineAllAudioScript looks
            // up. The key text is separate from the shown text and sometimes spelled differently,
            // so edit the two independently.
            instanceOfTextOutput.ShowTextOutput("Looks like some kind of shower");
            instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_Looks like some kind of shower");
        }
        // if the mouse hovers over self withe one of the below active actions
        else if (instanceOfGlobals.Act == "Use")
        {
            // Bathed gates the whole bathing sequence, so it can succeed only once. The inventory
            // test below joins its two checks with a non-short-circuit &, so both checks always
            // run.
            if (instanceOfBooleanMech.CheckStoryElements("Bathed") == false)
            {
                //if player already have both towel and soap in inventory to bathe
                if (instanceOfBooleanMech.CheckIfItemInInventory("itm_soap") == trueValue & instanceOfBooleanMech.CheckIfItemInInventory("itm_towel") == trueValue)
                {
                    //Deactivate Main & Activate Video Area
                    instanceOfAreaContainer.DeactivateArea("areaMain");
                    // areaMain is switched off before areaVideo is switched on, so the video plays
                    // in place of the main view.
                    instanceOfAreaContainer.ActivateArea("areaVideo");
                    // started is raised on the movie's MovBathingScript before PlayVideo is
                    // called, so that script already sees the flag when playback begins.
                    MovBathingScript movBath = instanceOfAreaContainer.GetVideo("movBathing").GetComponent<MovBathingScript>();
                    movBath.started = true;
                    instanceOfAreaContainer.PlayVideo("movBathing");

                    //Save mechanics alterations
                    instanceOfGlobals.StoryElements.Add("Bathed");

                    //Achievement
                    GameObject steamManager = GameObject.Find("Steam Manager");
                    // The achievement manager is found through the scene object named "Steam
                    // Manager". If Find returns null, the GetComponent call throws. Bathed and the
                    // video have already started by then, but the towel swap below never runs.
                    Achievements achievementManager = steamManager.GetComponent<Achievements>();
                    achievementManager.RegisterAchievement("achBathing");

                    //Player lost its towel
                    instanceOfInventory.RemoveItemFromInventory("itm_towel");
                    // The towel is removed and last_inventory is lowered by hand before the wet
                    // towel is added. Only the towel is taken away here, so the soap stays in the
                    // inventory after bathing.
                    instanceOfGlobals.last_inventory--;

                    //Adding wet towel to inventory
                    instanceOfInventory.AddItemToInventory("itm_wet_towel");

                    //Update Visual Inventory
                    instanceOfVisualInventory.RefreshInventory();
                    // RefreshInventory redraws the bar from its new contents, and ActionsReset
                    // runs last, after every item change.
                    instanceOfVisualInventory.ActionsReset();
                }
                else
                {
                    // This line is reached when either the soap or the towel is missing. The reply
                    // does not say which one.
                    instanceOfTextOutput.ShowTextOutput("I'll need a towel and soap to bathe");
                    instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_Ill need a towell and soap to bathe");
                }
            }
            else
            {
                // Once Bathed is recorded, every later Use lands here.
                instanceOfTextOutput.ShowTextOutput("I don't need to");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoRepeated_I_dont_need_to");
            }
        }
        else if (instanceOfGlobals.Act == "Take")
        {
            instanceOfTextOutput.ShowTextOutput("Why would I carry it with me?");
            instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_Why would I carry it with me");
        }
        else if (instanceOfGlobals.Act == "OpenClose")
        {
            instanceOfTextOutput.ShowTextOutput("I should just use it instead");
            instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I should just use it instead");
        }
        else if (instanceOfGlobals.Act == "UseWith")
        {
            // GetUsedItem runs before any Item_Used comparison. Keep it first, so the chain below
            // compares against whatever it leaves in Item_Used.
            instanceOfInventory.GetUsedItem();

            // Towel, wet towel and soap all get the same reply. Blood, glass, both books, cable
            // and sandwich each get their own.
            if (instanceOfGlobals.Item_Used == "itm_towel")
            {
                instanceOfTextOutput.ShowTextOutput("I should just use the shower instead");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I should just use the shower instead");
            }
            else if (instanceOfGlobals.Item_Used == "itm_wet_towel")
            {
                instanceOfTextOutput.ShowTextOutput("I should just use the shower instead");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I should just use the shower instead");
            }
            else if (instanceOfGlobals.Item_Used == "itm_soap")
            {
                instanceOfTextOutput.ShowTextOutput("I should just use the shower instead");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I should just use the shower instead");
            }
            else if (instanceOfGlobals.Item_Used == "itm_blood")
            {
                instanceOfTextOutput.ShowTextOutput("I don't want to wash the blood, I might need its sample");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_Wash blood away I might need its sample");
            }
            else if (instanceOfGlobals.Item_Used == "itm_glass")
            {
                instanceOfTextOutput.ShowTextOutput("I have to be careful to not get wounded");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I have to be careful not to get wounded");
            }
            else if (instanceOfGlobals.Item_Used == "itm_book_edda")
            {
                instanceOfTextOutput.ShowTextOutput("No, the water will damage it");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_no the water will damage it");
            }
            else if (instanceOfGlobals.Item_Used == "itm_book_odyssey")
            {
                instanceOfTextOutput.ShowTextOutput("Paper will be damaged, I'd rather not");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_paper will be damaged id rather now");
            }
            else if (instanceOfGlobals.Item_Used == "itm_cable")
            {
                instanceOfTextOutput.ShowTextOutput("Shower pod doesn't need a cable");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_show pod doesnt need a cable");
            }
            else if (instanceOfGlobals.Item_Used == "itm_sandwich")
            {
                instanceOfTextOutput.ShowTextOutput("I fail to see any logic here");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoRepeated_I fail to see any logic here");
            }
            //above - for items that are placed in inventory and haven't had actions defined below - work the same as below       
            else
            {
                // Any Item_Used value not matched above, including an empty or unknown one, falls
                // through to the shared GenericPhrase reply.
                instanceOfGenericResponse.GenericPhrase();
            }
        }

    }

}
