using UnityEngine;

/// <summary>
/// Hover and click handling for the right elevator door; it matches the left door except for Side
/// and the UseWith reply.
/// </summary>
public class ObjMainHallElevatorRightScript : MonoBehaviour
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
            TextUpdate.ShowTextOutput("Examine the elevator door");
        }
        else if (GlobalVar.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Use the elevator door");
        }
        else if (GlobalVar.Act == "Take")
        {
            TextUpdate.ShowTextOutput("Take the elevator door");
        }
        else if (GlobalVar.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("Open the door to the elevator door");
        }
        else if (GlobalVar.Act == "UseWith")
        {
            // Only the item-use label depends on the language; the other hover labels go out in
            // English.
            if (GlobalVar.Language == "English")
            {
                TextUpdate.ShowTextOutput(GlobalVar.ItemsUsedText + " the door to the elevator door");
            }
            else if (GlobalVar.Language == "Russian")
            {
                TextUpdate.ShowTranslation(GlobalVar.ItemsUsedText + "на дверь лифта");
            }
        }
    } //End of OnMouseOver()

    /// <summary>
    /// Click handler: opening the door moves the player into the shared elevator area, noting the
    /// deck and side.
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
            TextUpdate.ShowTextOutput("It's an elevator door");
            DefineAllAudio.PlayVoiceover("vcoInteract_LowerDeck_It_an_elevator_door");
        }
        else if (GlobalVar.Act == "Use")
        {
            TextUpdate.ShowTextOutput("I don't need to call the elevator, just open the door");
        }
        else if (GlobalVar.Act == "Take")
        {
            TextUpdate.ShowTextOutput("I don't thnk so");
        }
        else if (GlobalVar.Act == "OpenClose")
        {
            // While HarigolPoison2 is not set the elevator opens; once it is set, the click starts
            // the poison death video.
            if (BooleanVerify.CheckStoryElements("HarigolPoison2") != true)
            {
                // Hiding the closed-door image shows the door as open during the half-second
                // delay.
                GetObject.GetObjectRoom("areaMainHall", "imgMainHallElevatorRight").SetActive(false);
                // The cursor is locked and hidden so no further clicks land during the delay.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                // Side "Right" is all that sets this door apart from the left one once inside the
                // shared elevator area.
                GlobalVar.Elevator.From = "MainDeck";
                GlobalVar.Elevator.Side = "Right";
                DefineAllAudio.PlaySoundOrVoice("sndElevator_door_opens");
                // Invoke looks the method up by name, so renaming the timer method breaks the door
                // silently.
                Invoke("tmrMainHallElevatorRightDoorOpening", 0.5f);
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
            // Unlike the other doors, UseWith here shows a fixed line instead of the generic
            // phrase.
            TextUpdate.ShowTextOutput("Nuh-uh");
        }
    } //End of OnMouseDown()

    /// <summary>
    /// Called by Invoke after the elevator sound; loads the same elevator area as the left door.
    /// </summary>
    public void tmrMainHallElevatorRightDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");             //The object with the game global variables is found
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        // This placeholder GameObject is created in the scene on every call; if no area matches,
        // the GetComponent below finds nothing on it.
        GameObject goMediumArea = new GameObject();
        AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();  //Script component that stores area functions
        InventoryVisual InventoryVis = Inventory.GetComponent<InventoryVisual>();         //Script component that has actions when clicked
        string MediumAreaName = "areaElevator";
        string MediumAreaMainScript = "AreaElevatorMainScript";

        // The loop does not break, so if two areas share the name the last one wins.
        foreach (GameObject MediumArea in AreaContainer.MediumAreas) //Search for the area
        {
            if (MediumArea.name == MediumAreaName) //Area is found, same as the declared string
            {
                goMediumArea = MediumArea; //Sets current area to the area
            }
        }

        GlobalVariables GlobalVar = areaContainer.GetComponent<GlobalVariables>();
        AreaElevatorMainScript AreaElevatorMain = goMediumArea.GetComponent<AreaElevatorMainScript>();

        // The transition runs before the elevator area is turned on and its LoadMe is called.
        AreaContainer.AreaTransition();
        AreaContainer.ActivateArea(MediumAreaName);
        AreaElevatorMain.LoadMe();
        InventoryVis.ActionsReset();
    } //End of tmrMainHallElevatorRightDoorOpening()
}
