using UnityEngine;

/// <summary>
/// Hover and click handling for the main hall door to the library.
/// </summary>
public class ObjMainHallLibraryDoorScript : MonoBehaviour
{
    public void OnMouseOver() //The mouse entered the game object.
    {
        GameObject areaContainer = GameObject.Find("areaContainer");             //The object with the game global variables is found
        GlobalVariables GlobalVar = areaContainer.GetComponent<GlobalVariables>();       //Script component that stores global variables
        AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();  //Script component that stores area functions
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();        //Script component that finds objects
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>(); //Script component that updates the output text
        BooleansScript BooleanVerify = areaContainer.GetComponent<BooleansScript>(); //Script component that verifies programmer defined booleans

        if (GlobalVar.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("Examine the door to the Library");
        }
        else if (GlobalVar.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Use the door to the Library");
        }
        else if (GlobalVar.Act == "Take")
        {
            TextUpdate.ShowTextOutput("Take the door to the Library");
        }
        else if (GlobalVar.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("Open the door to the Library");
        }
        else if (GlobalVar.Act == "UseWith")
        {
            // Only the item-use label depends on the language; the other hover labels go out in
            // English.
            if (GlobalVar.Language == "English")
            {
                TextUpdate.ShowTextOutput(GlobalVar.ItemsUsedText + " the door to the Library");
            }
            else if (GlobalVar.Language == "Russian")
            {
                TextUpdate.ShowTranslation(GlobalVar.ItemsUsedText + "на дверь в Библиотеку");
            }
        }
    } //End of OnMouseOver()

    /// <summary>
    /// Click handler: opening the door moves the player to the library unless HarigolPoison2 is
    /// set.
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

        if (GlobalVar.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("This door leads to the Library");
        }
        else if (GlobalVar.Act == "Use")
        {
            TextUpdate.ShowTextOutput("I have a suspicition that opening it is smarter");
        }
        else if (GlobalVar.Act == "Take")
        {
            TextUpdate.ShowTextOutput("Yeah sure, I so much like carrying doors!");
        }
        else if (GlobalVar.Act == "OpenClose")
        {
            // Once HarigolPoison2 is set, the click plays the poison death video instead of
            // opening the door.
            if (BooleanVerify.CheckStoryElements("HarigolPoison2") != true)
            {
                // Hiding the closed-door image shows the door as open during the half-second
                // delay.
                GetObject.GetObjectRoom("areaMainHall", "imgMainHallLibraryDoor").SetActive(false);
                // The cursor is locked and hidden so no further clicks land during the delay.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                // Records where the library was entered from, so leaving the library can return to
                // the main hall.
                GlobalVar.CameFrom["Library"] = "MainHall";
                DefineAllAudio.PlaySoundOrVoice("sndGlobal_Interior_door_opened");
                // Invoke looks the method up by name, so renaming the timer method breaks the door
                // silently.
                Invoke("tmrMainHallLibraryDoorOpening", 0.5f);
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
            GenericPhrase.GenericPhrase();
        }
    } //End of OnMouseDown()

    /// <summary>
    /// Called by Invoke after the door sound; loads the library area and resets the inventory
    /// actions.
    /// </summary>
    public void tmrMainHallLibraryDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");             //The object with the game global variables is found
        GameObject Inventory = GameObject.Find("Inventory");
        // This placeholder GameObject is created in the scene on every call; if no area matches,
        // the GetComponent below finds nothing on it.
        GameObject goMediumArea = new GameObject();
        AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();  //Script component that stores area functions
        InventoryVisual InventoryVis = Inventory.GetComponent<InventoryVisual>();         //Script component that has actions when clicked
        string MediumAreaName = "areaLibrary";
        string MediumAreaMainScript = "AreaLibraryMainScript";

        // The loop does not break, so if two areas share the name the last one wins.
        foreach (GameObject MediumArea in AreaContainer.MediumAreas) //Search for the area
        {
            if (MediumArea.name == MediumAreaName) //Area is found, same as the declared string
            {
                goMediumArea = MediumArea; //Sets current area to the area
            }
        }

        GlobalVariables GlobalVar = areaContainer.GetComponent<GlobalVariables>();
        AreaLibraryMainScript AreaLibraryMain = goMediumArea.GetComponent<AreaLibraryMainScript>();

        // The transition runs before the library area is turned on and its LoadMe is called.
        AreaContainer.AreaTransition();
        AreaContainer.ActivateArea(MediumAreaName);
        AreaLibraryMain.LoadMe();
        InventoryVis.ActionsReset();
    } //End of tmrMainHallLibraryDoorOpening()
} //End of ObjectMouseClick - ObjMainHallLibraryDoorScript
