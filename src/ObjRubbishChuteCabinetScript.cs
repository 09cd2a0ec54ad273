/*
 * Drives a cabinet in the rubbish chute room through story flags named TrashCabinetStatus1 to
 * TrashCabinetStatus5, kept in variableContainer.StoryElements. Hovering shows a prompt that names
 * the current verb. A click reads the same verb and either speaks a line or changes flags, then
 * toggles room objects fetched by area and object name. With no flag set the cabinet is closed
 * with the flashlight inside; flag 1 means open with the flashlight, 2 open and empty, 3 nails
 * pulled, 4 shelf fallen and 5 closed and empty. The flashlight and nails scripts also add and
 * remove these flags, so a renamed stage must be renamed there as well.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Unity calls OnMouseOver on each frame the pointer is over this object's collider, and
/// OnMouseDown on a click. The object needs a collider and must be active for either handler to
/// run.
/// </summary>
public class ObjRubbishChuteCabinetScript : MonoBehaviour
{
    //Add script to objects

    // Display text when mouse hovers over object

    public void OnMouseOver()
    {
        // Collaborators are looked up by name on every call. If no object is named areaContainer,
        // Find returns null and the GetComponent calls that follow throw.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables variableContainer = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getMeObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtOutput = getMeObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();

        // Act holds the verb the player has chosen. The prompt depends only on that verb, not on
        // the cabinet's flags, and an Act value not listed here sends no text at all.
        if (variableContainer.Act == "Examine")
        {
            txtOutput.ShowTextOutput("Examine the cabinet");
        }
        else if (variableContainer.Act == "Use")
        {
            txtOutput.ShowTextOutput("Use the cabinet");
        }
        else if (variableContainer.Act == "Take")
        {
            txtOutput.ShowTextOutput("Take the cabinet");
        }
        else if (variableContainer.Act == "OpenClose")
        {
            txtOutput.ShowTextOutput("Open the cabinet");
        }
        else if (variableContainer.Act == "UseWith")
        {
            // Only English and Russian are handled, and any other Language value shows no UseWith
            // prompt. English goes through ShowTextOutput and Russian through ShowTranslation. If
            // ItemsUsedText is "X", the English prompt reads "X the cabinet".
            if (variableContainer.Language == "English")
            {
                txtOutput.ShowTextOutput("" + variableContainer.ItemsUsedText + " the cabinet");
            }
            else if (variableContainer.Language == "Russian")
            {
                txtOutput.ShowTranslation("" + variableContainer.ItemsUsedText + " на кабинет");
            }
            // access item properties variableContainer.ItemsUsedText; could be  List or one Item
        }
    }

    // Interactions with object
    public void OnMouseDown()
    {
        // A click also needs objects named Inventory and Common_Sounds in the scene, besides
        // areaContainer.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables variableContainer = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getMeObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtOutput = getMeObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenPhr = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript SoundPlayer = Sounds.GetComponent<DefineAllAudioScript>();
        InventoryActions Inv = Inventory.GetComponent<InventoryActions>();
        InventoryVisual InvVis = Inventory.GetComponent<InventoryVisual>();

        if (variableContainer.Act == "Examine")
        {
            // Examine only reports and never changes flags. The first test ignores flag 5, so a
            // closed, empty cabinet with only flag 5 set is caught here, and it prints the same
            // line as the flag 5 test further down. After that the tests run in the order 1, 2, 3,
            // 4, so when several flags are set the earliest matching test picks the line.
            if (booleans.CheckStoryElements("TrashCabinetStatus1") == false && booleans.CheckStoryElements("TrashCabinetStatus2") == false && booleans.CheckStoryElements("TrashCabinetStatus3") == false && booleans.CheckStoryElements("TrashCabinetStatus4") == false)
            {
                txtOutput.ShowTextOutput("Very old wooden cabinet");
                SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_very old wooden cabinet");
            }
            else if (booleans.CheckStoryElements("TrashCabinetStatus1") == true)
            {
                txtOutput.ShowTextOutput("Very old wooden cabinet, there is a flshlight inside one of drawers");
                SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_very old wooden cabernit, there is a flashlight inside one of the draws");
            }
            else if (booleans.CheckStoryElements("TrashCabinetStatus2") == true)
            {
                txtOutput.ShowTextOutput("Very old wooden cabinet, it's empty");
                SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_very old wooden cabeinet is empty");
            }
            else if (booleans.CheckStoryElements("TrashCabinetStatus3") == true)
            {
                txtOutput.ShowTextOutput("I pulled out nails, but the shelf is stuck");
                SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_I pulled out nails but the shelf is stuck");
            }
            else if (booleans.CheckStoryElements("TrashCabinetStatus4") == true)
            {
                txtOutput.ShowTextOutput("Remains of poor cabinet. May it rest in pieces.");
                SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_remains of poor cabinet, may it rest in piece");
            }
            else if (booleans.CheckStoryElements("TrashCabinetStatus5") == true)
            {
                txtOutput.ShowTextOutput("Very old wooden cabinet");
                SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_very old wooden cabinet");
            }
        }
        else if (variableContainer.Act == "Use")
        {
            // Use and Take never change state; they only speak a fixed line.
            txtOutput.ShowTextOutput("Impossible");
            SoundPlayer.PlayVoiceover("vcoRepeated_Impossible");
        }
        else if (variableContainer.Act == "Take")
        {
            txtOutput.ShowTextOutput("It's too heavy");
            SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_its too heavy");
        }
        else if (variableContainer.Act == "OpenClose")
        {
            if (booleans.CheckStoryElements("TrashCabinetStatus1") == false && booleans.CheckStoryElements("TrashCabinetStatus2") == false && booleans.CheckStoryElements("TrashCabinetStatus3") == false && booleans.CheckStoryElements("TrashCabinetStatus4") == false && booleans.CheckStoryElements("TrashCabinetStatus5") == false)
            {
                // With no flag set the cabinet is opened for the first time. Flag 1 is added, and
                // the closed shelf is swapped for the open shelf, the flashlight image and the
                // clickable flashlight object. The flashlight object has to be active for its own
                // script to receive clicks.
                txtOutput.ShowTextOutput("Yes, there might be something inside");

                SoundPlayer.PlaySoundOrVoice("sndShelfOpen");

                variableContainer.StoryElements.Add("TrashCabinetStatus1");
                // Each toggle passes the room and object name to GetObjectRoom. Every OpenClose
                // branch sets these same four objects, so the shelf and flashlight visuals stay in
                // step with the flags.
                getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteShelfClosed").SetActive(false);
                getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteShelfOpen").SetActive(true);
                getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteFlashlight").SetActive(true);
                getMeObject.GetObjectRoom("areaRubbishChute", "objRubbishChuteFlashlight").SetActive(true);

            }
            else if (booleans.CheckStoryElements("TrashCabinetStatus1") == true)
            {
                // Closing while the flashlight is still inside clears every cabinet flag. This
                // returns the cabinet to the no-flag state, so the next OpenClose takes the first
                // branch again and shows the flashlight once more.
                txtOutput.ShowTextOutput("Let's close it back");

                SoundPlayer.PlaySoundOrVoice("sndShelfClose");
                SoundPlayer.PlayVoiceover("vcoInteract__Locker Room_Let's close it back");

                variableContainer.StoryElements.Remove("TrashCabinetStatus1");
                variableContainer.StoryElements.Remove("TrashCabinetStatus2");
                variableContainer.StoryElements.Remove("TrashCabinetStatus3");
                variableContainer.StoryElements.Remove("TrashCabinetStatus4");
                variableContainer.StoryElements.Remove("TrashCabinetStatus5");
                variableContainer.StoryElements.Remove("TrashCabinetStatus1");
                getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteShelfClosed").SetActive(true);
                getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteShelfOpen").SetActive(false);
                getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteFlashlight").SetActive(false);
                getMeObject.GetObjectRoom("areaRubbishChute", "objRubbishChuteFlashlight").SetActive(false);
            }
            else if (booleans.CheckStoryElements("TrashCabinetStatus2") == true)
            {
                // Closing an emptied cabinet swaps flag 2 for flag 5 instead of clearing the
                // flags. Because of that, the no-flag branch, which shows the flashlight, is not
                // taken on reopening, and the flashlight stays hidden.
                txtOutput.ShowTextOutput("Let's close it back");

                SoundPlayer.PlaySoundOrVoice("sndShelfClose");
                SoundPlayer.PlayVoiceover("vcoInteract__Locker Room_Let's close it back");

                variableContainer.StoryElements.Add("TrashCabinetStatus5");
                variableContainer.StoryElements.Remove("TrashCabinetStatus2");
                getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteShelfClosed").SetActive(true);
                getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteShelfOpen").SetActive(false);
                getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteFlashlight").SetActive(false);
                getMeObject.GetObjectRoom("areaRubbishChute", "objRubbishChuteFlashlight").SetActive(false);
            }
            else if (booleans.CheckStoryElements("TrashCabinetStatus5") == true)
            {
                // Reopening swaps flag 5 back to flag 2 and shows the open shelf without the
                // flashlight. Repeated OpenClose clicks therefore alternate between stages 2 and
                // 5.
                txtOutput.ShowTextOutput("It's open again");

                SoundPlayer.PlaySoundOrVoice("sndShelfOpen");
                SoundPlayer.PlayVoiceover("vcoInteract__Locker Room_It's open again");

                variableContainer.StoryElements.Add("TrashCabinetStatus2");
                variableContainer.StoryElements.Remove("TrashCabinetStatus5");
                getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteShelfClosed").SetActive(false);
                getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteShelfOpen").SetActive(true);
                getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteFlashlight").SetActive(false);
                getMeObject.GetObjectRoom("areaRubbishChute", "objRubbishChuteFlashlight").SetActive(false);
            }
            else
            {
                // Reached only when flags 1, 2 and 5 are all clear and at least one of flags 3 or
                // 4 is set, which is after the nails have been pulled. Nothing changes from here
                // on.
                txtOutput.ShowTextOutput("Its too broken to bother");
                SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_its to broken to bother");
            }

            // This runs after every OpenClose branch, the refusal included, and after none of the
            // other verbs in this handler.
            InvVis.ActionsReset();
        }
        else if (variableContainer.Act == "UseWith")
        {

            // Called before the item tests below read Item_Used.
            Inv.GetUsedItem();

            // Each listed item gets a fixed reply, and only the hammer branch can change flags.
            if (variableContainer.Item_Used == "itm_book_edda")
            {
                txtOutput.ShowTextOutput("This is not a bookshelf");
                SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_this is not a book shelf");
            }
            else if (variableContainer.Item_Used == "itm_book_odyssey")
            {
                txtOutput.ShowTextOutput("This is not a bookshelf");
                SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_this is not a book shelf");
            }
            else if (variableContainer.Item_Used == "itm_crowbar")
            {
                txtOutput.ShowTextOutput("I think it is possible, but with lesser tool");
                SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_i think it is possible but with a lesser tool");
            }
            else if (variableContainer.Item_Used == "itm_book_electronics")
            {
                txtOutput.ShowTextOutput("This is not a bookshelf");
                SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_this is not a book shelf");
            }
            else if (variableContainer.Item_Used == "itm_repair_disc")
            {
                txtOutput.ShowTextOutput("Of course not");
                SoundPlayer.PlayVoiceover("vcoRepeated_Of_course_not");
            }
            else if (variableContainer.Item_Used == "itm_toolbox")
            {
                txtOutput.ShowTextOutput("There is an easier way");
                SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_There is an easier way");
            }
            else if (variableContainer.Item_Used == "itm_gloves")
            {
                txtOutput.ShowTextOutput("How will gloves help me here?");
                SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_how can gloves help me here");
            }
            else if (variableContainer.Item_Used == "itm_hammer")
            {
                // The hammer tests run in the order flag 5, no flags, 1, 2, 3. A closed cabinet
                // gets the same refusal whether or not it still holds the flashlight. The
                // flashlight has to be taken first, which replaces flag 1 with flag 2, before the
                // hammer can pull the nails.
                if (booleans.CheckStoryElements("TrashCabinetStatus5") == true)
                {
                    txtOutput.ShowTextOutput("How can I use a hammer here?");
                    SoundPlayer.PlayVoiceover("vcoInteract__Rubbish_Chute_Room_How_can_I_use_a_hammer_here");
                }
                else if (booleans.CheckStoryElements("TrashCabinetStatus1") == false && booleans.CheckStoryElements("TrashCabinetStatus2") == false && booleans.CheckStoryElements("TrashCabinetStatus3") == false && booleans.CheckStoryElements("TrashCabinetStatus4") == false && booleans.CheckStoryElements("TrashCabinetStatus5") == false)
                {
                    txtOutput.ShowTextOutput("How can I use a hammer here?");
                    SoundPlayer.PlayVoiceover("vcoInteract__Rubbish_Chute_Room_How_can_I_use_a_hammer_here");
                }
                else if (booleans.CheckStoryElements("TrashCabinetStatus1") == true)
                {
                    txtOutput.ShowTextOutput("I am afraid to damage that flashlight");
                    SoundPlayer.PlayVoiceover("vcoInteract__Rubbish_Chute_Room_I_am_afraid_to_damage_this_flashlight");
                }
                else if (booleans.CheckStoryElements("TrashCabinetStatus2") == true)
                {
                    // The hammer works only on the open, empty cabinet at stage 2. It moves the
                    // cabinet from stage 2 to stage 3.
                    SoundPlayer.PlaySoundOrVoice("sndNailsPulled");
                    txtOutput.ShowTextOutput("This cabinet is so old, that even I managed to pull those nails out out");
                    SoundPlayer.PlayVoiceover("vcoInteract__Rubbish_Chute_Room_This_cabinet_is_so_old_that_even_I_managed_to_pull_those_nails_out");

                    // NailsFallen is added together with the stage change, and the nail image and
                    // both nail objects are shown so the nails can be clicked and taken. The nails
                    // script removes NailsFallen again on Take.
                    variableContainer.StoryElements.Add("TrashCabinetStatus3");
                    variableContainer.StoryElements.Remove("TrashCabinetStatus2");
                    variableContainer.StoryElements.Add("NailsFallen");
                    getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteNails").SetActive(true);
                    getMeObject.GetObjectRoom("areaRubbishChute", "objRubbishChuteNails").SetActive(true);
                    getMeObject.GetObjectRoom("areaRubbishChute", "objRubbishChuteNails_Copy").SetActive(true);

                }
                else if (booleans.CheckStoryElements("TrashCabinetStatus3") == true)
                {
                    // At stage 3 the shelf is knocked down only if itm_nails is already in the
                    // inventory; otherwise a warning plays and the flags stay as they are. On
                    // success flags 4 and BoardBroken are added, the fallen shelf and the board
                    // object are shown, and both the open and closed shelf images are hidden.
                    if (booleans.CheckIfItemInInventory("itm_nails") == true)
                    {
                        SoundPlayer.PlaySoundOrVoice("sndShelfFall");
                        txtOutput.ShowTextOutput("A few hits, and a shelf fell down");
                        SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_a few hits and a shelf fell down");

                        variableContainer.StoryElements.Add("TrashCabinetStatus4");
                        variableContainer.StoryElements.Add("BoardBroken");
                        getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteShelfFallen").SetActive(true);
                        getMeObject.GetObjectRoom("areaRubbishChute", "objRubbishChuteBoard").SetActive(true);
                        getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteShelfOpen").SetActive(false);
                        getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteShelfClosed").SetActive(false);
                        getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteShelfFallen").SetActive(true);
                    }
                    else
                    {
                        txtOutput.ShowTextOutput("I can hit that shelf down, but if it falls on nails, they may be lost");
                        SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_I can hit that shelf but if it falls on nails they might be lost");
                    }
                }

                // This test sits outside the else-if chain above, so it runs after whichever
                // hammer branch ran, including the one that has just added flag 4. Whenever flag 4
                // is set, this line is the last text the click sends.
                if (booleans.CheckStoryElements("TrashCabinetStatus4") == true)
                {
                    txtOutput.ShowTextOutput("I got all I could from it");
                    SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_I got all i could from it");
                }
            }
            else if (variableContainer.Item_Used == "itm_board")
            {
                txtOutput.ShowTextOutput("It was hard to get it, I am not returning it");
                SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_It was hard to get it, im not returning it");
            }
            else if (variableContainer.Item_Used == "itm_nails")
            {
                txtOutput.ShowTextOutput("I am not putting them back");
                SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_Im not putting them back");
            }
            else if (variableContainer.Item_Used == "itm_pepper")
            {
                txtOutput.ShowTextOutput("I fail to see through this plan");
                SoundPlayer.PlayVoiceover("vcoRepeated_I_fail_to_see_through_this_plan");
            }
            else if (variableContainer.Item_Used == "itm_flashlight")
            {
                txtOutput.ShowTextOutput("That's where I took it from");
                SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_Thats where I put it from_");
            }
            else
            {
                // Any item without its own reply, unknown ones included, gets GenericPhrase.
                GenPhr.GenericPhrase();
            }
            // access item properties variableContainer.ItemsUsedText; could be  List or one Item
        }
    }
}
