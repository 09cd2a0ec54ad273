/*
 * Gives the bunker toilet its hover prompts and click replies, chosen by GlobalVariables.Act.
 * Clicks show text, with a voiceover only for Use and OpenClose; Take, and UseWith with any item
 * but itm_cat, go to GenericPhraseScript.GenericPhrase. No branch in this class changes inventory,
 * story or scene state.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class ObjBunkerToiletScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();

        // An Act value outside the five handled names shows no prompt.
        if (GlobalVariables.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("Examine the toilet");
        }
        else if (GlobalVariables.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Use the toilet");
        }
        else if (GlobalVariables.Act == "Take")
        {
            TextUpdate.ShowTextOutput("Take the toilet");
        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("Open the toilet");
        }
        else if (GlobalVariables.Act == "UseWith")
        {
            if (GlobalVariables.Language == "English")
            {
                TextUpdate.ShowTextOutput(GlobalVariables.ItemsUsedText + " the toilet");
            }
            else if (GlobalVariables.Language == "Russian")
            {

                // The Russian UseWith prompt goes through ShowTranslation; a language other than
                // English or Russian shows nothing.
                TextUpdate.ShowTranslation(GlobalVariables.ItemsUsedText + " на унитаз");

            }
        }
    }

    /// <summary>
    /// Collaborators are found by scene object name on every click, so areaContainer, Inventory and
    /// Common_Sounds must exist when the toilet is clicked.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryActions invScript = Inventory.GetComponent<InventoryActions>();
        InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual>();


        // Examine shows its line without a voiceover, unlike Use and OpenClose.
        if (GlobalVariables.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("I wonder, why most of room don't have any toilets");

        }
        else if (GlobalVariables.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Ahem... not while I am being watched");


            // The clip id is given as a literal string to PlayVoiceover, after the text is set.
            DefineAllAudioScript.PlayVoiceover("vcoInteract__Prison_Ahem_not_while_I_am_being_watched");

        }
        else if (GlobalVariables.Act == "Take")
        {
            // Take has no reply of its own and uses the shared generic phrase.
            GenericPhraseScript.GenericPhrase();


        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("Nothing to open or close here");


            DefineAllAudioScript.PlayVoiceover("vcoInteract__Prison_Nothing_to_open_or_close_here");


        }
        else if (GlobalVariables.Act == "UseWith")
        {

            // GetUsedItem is called before GlobalVariables.Item_Used is compared below.
            invScript.GetUsedItem();



            // Only itm_cat gets a specific reply, shown as text with no voiceover; the comparison
            // is exact, so any other id, empty or null, reaches the generic phrase.
            if (GlobalVariables.Item_Used == "itm_cat")
            {
                TextUpdate.ShowTextOutput("This toilet doesn't hide anything");


                
            }
            else
            {
                // Fallback reply for every held item except itm_cat.
                GenericPhraseScript.GenericPhrase();


            }
        }
    }
}
