/*
 * Handles the tree on the upper deck. Hovering previews the selected action as text, and clicking
 * replies with text and a voiceover. Take is the only action that changes state. The first take
 * adds the TookLeaf story flag and the itm_leaf item, refreshes the inventory and resets the
 * actions, and that same flag refuses every later take.
 */
using System;
using UnityEngine;

public class ObjUpperDeckTreeScript : MonoBehaviour
{
    public ObjUpperDeckTreeScript()
    {

    }

    /// <summary>
    /// Called every frame while the pointer is over the tree. An unlisted Act value leaves the text
    /// as it is.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = AreaContainer.GetComponent<BooleansScript>();

        // Act upon the Action selected
        if (GlobalScript.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("Examine the tree");
        }

        else if (GlobalScript.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Use the tree");
        }

        else if (GlobalScript.Act == "Take")
        {
            TextUpdate.ShowTextOutput("Take a leaf from the tree");
        }

        else if (GlobalScript.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("Open the tree");
        }

        else if (GlobalScript.Act == "UseWith")
        {
            // Only English and Russian get use-with hover text.
            if (GlobalScript.Language == "English")
            {
                TextUpdate.ShowTextOutput(GlobalScript.ItemsUsedText + " the tree");
            }
            else if (GlobalScript.Language == "Russian")
            {
                TextUpdate.ShowTranslation(GlobalScript.ItemsUsedText + " на дерево");
            }
        }


    }

    public void OnMouseDown()
    {
        GameObject Scripts = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject CommonSounds = GameObject.Find("Common_Sounds");

        // Get the Scripts
        GlobalVariables GlobalScript = Scripts.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = Scripts.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = Scripts.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = Scripts.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhrase = Scripts.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript AudioScript = CommonSounds.GetComponent<DefineAllAudioScript>();
        // The inventory helpers come from the Inventory object, separately from the helpers on
        // areaContainer.
        InventoryVisual InventoryScript = Inventory.GetComponent<InventoryVisual>();
        InventoryActions InventoryActs = Inventory.GetComponent<InventoryActions>();

        // Act upon the Action selected
        if (GlobalScript.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("Finally, a live tree!");
            AudioScript.PlayVoiceover("vcoInteract__Upper_deck_Finally__a_live_tree");
        }

        else if (GlobalScript.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Climb it? I am not in the mood for that");
            AudioScript.PlayVoiceover("vcoInteract__Upper_deck_Climb_it__I_am_not_in_the_mood_for_that");
        }

        else if (GlobalScript.Act == "Take")
        {
            // TookLeaf is the guard against a second leaf. It is added before the item, so any
            // later Take lands in the else branch.
            var TookLeaf = Booleans.CheckStoryElements("TookLeaf");
            if (TookLeaf == false)
            {
                TextUpdate.ShowTextOutput("I will take a leaf");
                AudioScript.PlayVoiceover("vcoInteract__Upper_deck_I_will_take_a_leaf");

                GlobalScript.StoryElements.Add("TookLeaf");

                // RefreshInventory runs after AddItemToInventory so the new leaf is shown, and
                // ActionsReset then clears the selected action.
                InventoryActs.AddItemToInventory("itm_leaf");
                InventoryScript.RefreshInventory();
                InventoryScript.ActionsReset();
            }
            else
            {
                // The refusal shows text only, with no voiceover.
                TextUpdate.ShowTextOutput("One leaf is enough");
            }
        }

        else if (GlobalScript.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("I don't see anything to open or close here");
            AudioScript.PlayVoiceover("vcoInteract__Upper_deck_I_dont_see_anything_to_open_or_close_here");
        }

        else if (GlobalScript.Act == "UseWith")
        {
            // Using any item on the tree gives the shared generic reply, because no item has a
            // special response here.
            GenericPhrase.GenericPhrase();
        }


    }
}
