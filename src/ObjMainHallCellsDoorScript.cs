using UnityEngine;

/// <summary>
/// Hover and click handling for the main hall door to the cells; its labels and checks depend on
/// whether the laser grid is down.
/// </summary>
public class ObjMainHallCellsDoorScript : MonoBehaviour
{
    public void OnMouseOver() //The mouse entered the game object.
    {
        GameObject areaContainer = GameObject.Find("areaContainer");             //The object with the game global variables is found
        GlobalVariables GlobalVar = areaContainer.GetComponent<GlobalVariables>();       //Script component that stores global variables
        AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();  //Script component that stores area functions
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();        //Script component that finds objects
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>(); //Script component that updates the output text
        BooleansScript BooleanVerify = areaContainer.GetComponent<BooleansScript>(); //Script component that verifies programmer defined booleans

        // Until PrisonDoorUnlocked is set the door is shown as the laser grid door; afterwards it
        // is shown as the door to the cell.
        if (BooleanVerify.CheckStoryElements("PrisonDoorUnlocked") != true)
        {
            if (GlobalVar.Act == "Examine")
            {
                TextUpdate.ShowTextOutput("Examine the door with laser grid");
            }
            else if (GlobalVar.Act == "Use")
            {
                TextUpdate.ShowTextOutput("Use the door with laser grid");
            }
            else if (GlobalVar.Act == "Take")
            {
                TextUpdate.ShowTextOutput("Take the door with laser grid");
            }
            else if (GlobalVar.Act == "OpenClose")
            {
                TextUpdate.ShowTextOutput("Open the door with laser grid");
            }
            else if (GlobalVar.Act == "UseWith")
            {
                if (GlobalVar.Language == "English")
                {
                    TextUpdate.ShowTextOutput(GlobalVar.ItemsUsedText + " the door with laser grid");
                }
                else if (GlobalVar.Language == "Russian")
                {
                    // The Russian text carries no leading space, unlike the English one, so
                    // ItemsUsedText is joined to it directly.
                    TextUpdate.ShowTranslation(GlobalVar.ItemsUsedText + "на дверь с лазерной решеткой");
                }
            }
        }
        else
        {
            if (GlobalVar.Act == "Examine")
            {
                TextUpdate.ShowTextOutput("Examine the door to cell");
            }
            else if (GlobalVar.Act == "Use")
            {
                TextUpdate.ShowTextOutput("Use the door to cell");
            }
            else if (GlobalVar.Act == "Take")
            {
                TextUpdate.ShowTextOutput("Take the door to cell");
            }
            else if (GlobalVar.Act == "OpenClose")
            {
                TextUpdate.ShowTextOutput("Open the door to cell");
            }
            else if (GlobalVar.Act == "UseWith")
            {
                if (GlobalVar.Language == "English")
                {
                    TextUpdate.ShowTextOutput(GlobalVar.ItemsUsedText + " the door to cell");
                }
                else if (GlobalVar.Language == "Russian")
                {
                    TextUpdate.ShowTranslation(GlobalVar.ItemsUsedText + "на дверь в карцер");
                }
            }
        }
    } //End of OnMouseOver()

    /// <summary>
    /// Click handler: replies to the verb with a voice line and, once the grid is down, opens the
    /// way to the prison.
    /// </summary>
    public void OnMouseDown() //The game object was clicked on with the mouse.
    {
        GameObject areaContainer = GameObject.Find("areaContainer");             //The object with the game global variables is found
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVar = areaContainer.GetComponent<GlobalVariables>();       //Script component that stores global variables
        AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();  //Script component that stores area functions
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();        //Script component that finds objects
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>(); //Script component that updates the output text
        BooleansScript BooleanVerify = areaContainer.GetComponent<BooleansScript>(); //Script component that verifies programmer defined booleans
        GenericPhraseScript GenericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript DefineAllAudio = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryActions InventoryAct = Inventory.GetComponent<InventoryActions>();

        // In this door's clicks each line of shown text is paired with its voiceover.
        if (GlobalVar.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("This leads to ship prison");
            DefineAllAudio.PlayVoiceover("vcoInteract_CrewQuarters_This_leads_to_ship_prison");
        }
        else if (GlobalVar.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Use? A door?");
            DefineAllAudio.PlayVoiceover("vcoInteract_Prison_Use_A_door");
        }
        else if (GlobalVar.Act == "Take")
        {
            TextUpdate.ShowTextOutput("Carry just the door, or the whole cell area?");
            DefineAllAudio.PlayVoiceover("vcoInteract_CrewQuarters_Carry_just_the_door_or_the_whole_cell_area");
        }
        else if (GlobalVar.Act == "OpenClose")
        {
            // The grid check comes first: while the door is locked, even after HarigolPoison2, the
            // player only hears that the grid is up and no death video plays.
            if (BooleanVerify.CheckStoryElements("PrisonDoorUnlocked") != true)
            {
                TextUpdate.ShowTextOutput("It's protected with laser grid, and I don't know how to disable it");
                DefineAllAudio.PlayVoiceover("vcoInteract_Prison_Its_protected_with_laser_grid_and_I_dont_know_how_to_disable_it");
            }
            else if (BooleanVerify.CheckStoryElements("HarigolPoison2") != true)
            {
                // Hiding the closed-door image shows the door as open during the half-second delay
                // before the area changes.
                GetObject.GetObjectRoom("areaMainHall", "imgMainHallCellsDoor").SetActive(false);
                // The cursor is locked and hidden so no further clicks land during the delay.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                // Records where the prison was entered from, so leaving the prison can return to
                // the main hall.
                GlobalVar.CameFrom["Prison"] = "MainHall";
                DefineAllAudio.PlaySoundOrVoice("sndGlobal_Interior_door_opened");
                // Invoke looks the method up by name; the method here is spelled Cell, not Cells,
                // like the class.
                Invoke("tmrMainHallCellDoorOpening", 0.5f);
            }
            else //Harigol died, and his body blocks the door open
            {
                AreaContainer.DeactivateArea("areaMain");
                AreaContainer.ActivateArea("areaVideo");

                GameObject movPoisonDeath = AreaContainer.GetVideo("movPoisonDeath");
                MovPoisonDeathScript MovPoisonDeath = movPoisonDeath.GetComponent<MovPoisonDeathScript>();

                // started must be set before the video plays, or its script skips the hand-back
                // when its timer ends.
                MovPoisonDeath.started = true;

                AreaContainer.PlayVideo("movPoisonDeath");
            }
        }
        else if (GlobalVar.Act == "UseWith")
        {
            // GetUsedItem is called before the lock check, so it runs whether or not the door is
            // unlocked.
            InventoryAct.GetUsedItem();

            if (BooleanVerify.CheckStoryElements("PrisonDoorUnlocked") != true)
            {
                GenericPhrase.GenericPhrase();
            }
            else
            {
                TextUpdate.ShowTextOutput("It's open, I don't need to use anything here");
                DefineAllAudio.PlayVoiceover("vcoInteract_CrewQuarters_Its_open_I_dont_need_to_use_anything_here");
            }
        }
    } //End of OnMouseDown()

    /// <summary>
    /// Called by Invoke after the door sound; loads the prison area and resets the inventory
    /// actions.
    /// </summary>
    public void tmrMainHallCellDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");             //The object with the game global variables is found
        GameObject Inventory = GameObject.Find("Inventory");
        // This placeholder GameObject is created in the scene on every call; if no area matches,
        // the GetComponent below finds nothing on it.
        GameObject goMediumArea = new GameObject();
        AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();  //Script component that stores area functions
        InventoryVisual InventoryVis = Inventory.GetComponent<InventoryVisual>();         //Script component that has actions when clicked
        string MediumAreaName = "areaPrison";
        string MediumAreaMainScript = "AreaPrisonMainScript";

        // The loop does not break, so if two areas share the name the last one wins.
        foreach (GameObject MediumArea in AreaContainer.MediumAreas) //Search for the area
        {
            if (MediumArea.name == MediumAreaName) //Area is found, same as the declared string
            {
                goMediumArea = MediumArea; //Sets current area to the area
            }
        }

        GlobalVariables GlobalVar = areaContainer.GetComponent<GlobalVariables>();
        AreaPrisonMainScript AreaPrisonMain = goMediumArea.GetComponent<AreaPrisonMainScript>();

        // The transition runs before the prison area is turned on and its LoadMe is called.
        AreaContainer.AreaTransition();
        AreaContainer.ActivateArea(MediumAreaName);
        AreaPrisonMain.LoadMe();
        InventoryVis.ActionsReset();
    } //End of tmrMainHallCellDoorOpening()
} //End of ObjectMouseClick - ObjMainHallCellsDoorScript
