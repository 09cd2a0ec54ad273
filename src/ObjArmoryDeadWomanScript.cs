/*
 * Gives the dead woman in the armory her point-and-click replies, chosen by the verb stored in
 * GlobalVariables.Act on the areaContainer object. Hovering previews the verb as a caption in the
 * text output label. Clicking prints a line and plays a voiceover of matching name, and with
 * UseWith the item picked in the inventory decides the reply. Both handlers look up their scene
 * objects by name on every call and keep no state of their own, so the scene must hold
 * areaContainer, Inventory, Common_Sounds and lblTextOutput under exactly those names.
 */
using UnityEngine;

public class ObjArmoryDeadWomanScript : MonoBehaviour
{
    /// <summary>
    /// Runs every frame the pointer rests over this object's collider, so the caption follows
    /// whichever verb is selected at the moment; an Act value not listed below leaves the label
    /// unchanged.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVarScript = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();

        if (GlobalVarScript.Act == "Examine")
        {
            TextUpdateScript.ShowTextOutput("Examine the dead woman");
        }
        else if (GlobalVarScript.Act == "Use")
        {
            TextUpdateScript.ShowTextOutput("Use the dead woman");
        }
        else if (GlobalVarScript.Act == "Take")
        {
            TextUpdateScript.ShowTextOutput("Take the dead woman");
        }
        else if (GlobalVarScript.Act == "OpenClose")
        {
            TextUpdateScript.ShowTextOutput("Open the dead woman");
        }
        else if (GlobalVarScript.Act == "UseWith")
        {
            // Only the noun is added here, after the item phrase in ItemsUsedText. English goes
            // through ShowTextOutput, Russian through ShowTranslation, and any other Language
            // value shows nothing.
            if (GlobalVarScript.Language == "English")
            {
                TextUpdateScript.ShowTextOutput(GlobalVarScript.ItemsUsedText + " the dead woman");
            }
            else if (GlobalVarScript.Language == "Russian")
            {
                TextUpdateScript.ShowTranslation(GlobalVarScript.ItemsUsedText + " на мертвую женщину");
            }
        }
    }

    /// <summary>
    /// Runs on a click over the collider and dispatches on the same Act strings as the hover
    /// handler, each branch pairing a text line with a voiceover clip named after it.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVarScript = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript AudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual InventoryScript = Inventory.GetComponent<InventoryVisual>();
        InventoryActions InventoryActionScript = Inventory.GetComponent<InventoryActions>();

        if (GlobalVarScript.Act == "Examine")
        {
            TextUpdateScript.ShowTextOutput("Another dead body... I am not even surprised");
            AudioScript.PlayVoiceover("vcoInteract__Armory_Another_dead_body_I_am_not_even_surprised");
        }
        else if (GlobalVarScript.Act == "Use")
        {
            TextUpdateScript.ShowTextOutput("How I can use her?");
            AudioScript.PlayVoiceover("vcoInteract__Armory_How_I_can_use_her");
        }
        else if (GlobalVarScript.Act == "Take")
        {
            TextUpdateScript.ShowTextOutput("There is nothing on her... I'll just call Butler to Move her to morgue");
            AudioScript.PlayVoiceover("vcoInteract__Armory_There_is_nothing_on_her_I_will_just_call_Butler_to_Move_her_to_morgue");
        }
        else if (GlobalVarScript.Act == "OpenClose")
        {
            TextUpdateScript.ShowTextOutput("Autopsies are better to do in the morgue");
            AudioScript.PlayVoiceover("vcoInteract__Armory_Autopsies_are_better_to_do_in_the_morgue");
        }
        else if (GlobalVarScript.Act == "UseWith")
        {
            // Item_Used is compared only after GetUsedItem has run on this click. For example
            // itm_scalpel gets the autopsy refusal, and any item not named below falls through to
            // the shared generic phrase.
            InventoryActionScript.GetUsedItem();

            if (GlobalVarScript.Item_Used == "itm_glue")
            {
                TextUpdateScript.ShowTextOutput("Nice try, but this is not Alien Virus");
                AudioScript.PlayVoiceover("vcoInteract_Armory_Nice_try_but_this_is_not_Alien_Virus");

                // Besides the line and clip, glue registers the achievement achArmory through the
                // Achievements component on the object named Steam Manager, and does so on every
                // such click.
                Achievements achievements = GameObject.Find("Steam Manager").GetComponent<Achievements>();
                achievements.RegisterAchievement("achArmory");
            }

            else if (GlobalVarScript.Item_Used == "itm_scalpel")
            {
                TextUpdateScript.ShowTextOutput("No way! I am not doing autopsy!");
                AudioScript.PlayVoiceover("vco_Interact_Armory_No_way_I_am_not_doing_autopsy_");
            }

            else if (GlobalVarScript.Item_Used == "itm_gun")
            {
                TextUpdateScript.ShowTextOutput("Shoot her? So she would be twice dead?");
                AudioScript.PlayVoiceover("vco_Interact_Armory_Shoot_her__So_she_would_be_twice_dead_");
            }
            else
            {
                GenericPhraseScript.GenericPhrase();
            }
        }
    }
}
