using UnityEngine;

/// <summary>
/// Hover and click handling for the main hall door to the bridge, keyed on the current verb held in
/// GlobalVar.Act.
/// </summary>
public class ObjMainHallBridgeDoorScript : MonoBehaviour
{
    /// <summary>
    /// Hover only shows a label for the chosen verb; an Act value outside the five listed shows
    /// nothing.
    /// </summary>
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
            TextUpdate.ShowTextOutput("Examine the door to the Bridge");
        }
        else if (GlobalVar.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Use the door to the Bridge");
        }
        else if (GlobalVar.Act == "Take")
        {
            TextUpdate.ShowTextOutput("Take the door to the Bridge");
        }
        else if (GlobalVar.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("Open the door to the Bridge");
        }
        else if (GlobalVar.Act == "UseWith")
        {
            // Only the item-use label depends on the language; the other hover labels go out in
            // English through ShowTextOutput.
            if (GlobalVar.Language == "English")
            {
                TextUpdate.ShowTextOutput(GlobalVar.ItemsUsedText + " the door to the Bridge");
            }
            else if (GlobalVar.Language == "Russian")
            {
                // The Russian text carries no leading space, unlike the English one, so
                // ItemsUsedText is joined to it directly.
                TextUpdate.ShowTranslation(GlobalVar.ItemsUsedText + "на дверь на Мостик");
            }
        }
    } //End of OnMouseOver()

    /// <summary>
    /// Click handler: reacts to the current verb and, for OpenClose, either walks to the bridge or
    /// starts the poison death video.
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
            TextUpdate.ShowTextOutput("This large door leads to the bridge");
        }
        else if (GlobalVar.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Opening is a better solution");
        }
        else if (GlobalVar.Act == "Take")
        {
            GenericPhrase.GenericPhrase();
        }
        else if (GlobalVar.Act == "OpenClose")
        {
            // While HarigolPoison2 is not set the door opens normally; once it is set, opening any
            // door in the hall leads to the death video.
            if (BooleanVerify.CheckStoryElements("HarigolPoison2") != true)
            {
                // Hiding the closed-door image shows the door as open during the half-second delay
                // before the area changes.
                GetObject.GetObjectRoom("areaMainHall", "imgMainHallBridgeDoor").SetActive(false);
                // The cursor is locked and hidden so no further clicks land during the delay;
                // restoring it is left to the area change.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                // Records where the bridge was entered from, so leaving the bridge can return to
                // the main hall.
                GlobalVar.CameFrom["Bridge"] = "MainHall";
                DefineAllAudio.PlaySoundOrVoice("sndGlobal_Bridge_Door_opened");
                // Invoke looks the method up by name, so renaming tmrMainHallBridgeDoorOpening
                // breaks the door silently.
                Invoke("tmrMainHallBridgeDoorOpening", 0.5f);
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
    /// Called by Invoke after the door sound; loads the bridge area and resets the inventory
    /// actions.
    /// </summary>
    public void tmrMainHallBridgeDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");             //The object with the game global variables is found
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        BooleansScript BooleanVerify = areaContainer.GetComponent<BooleansScript>();        //Script component that verifies programmer defined booleans
        GlobalVariables GlobalVar = areaContainer.GetComponent<GlobalVariables>();       //Script component that stores global variables
        // This placeholder GameObject is created in the scene on every call; if no area matches,
        // the GetComponent below finds nothing on it.
        GameObject goMediumArea = new GameObject();
        AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();  //Script component that stores area functions
        InventoryVisual InventoryVis = Inventory.GetComponent<InventoryVisual>();         //Script component that has actions when clicked
        string MediumAreaName = "areaBridge";
        string MediumAreaMainScript = "AreaBridgeMainScript";

        // BridgeFirstEntered is added only if neither it nor VisitedBridge is already set, so it
        // goes in at most once before the first visit.
        if (BooleanVerify.CheckStoryElements("BridgeFirstEntered") != true && BooleanVerify.CheckStoryElements("VisitedBridge") != true)
        {
            GlobalVar.StoryElements.Add("BridgeFirstEntered");
        }

        // The loop does not break, so if two areas share the name the last one wins.
        foreach (GameObject MediumArea in AreaContainer.MediumAreas) //Search for the area
        {
            if (MediumArea.name == MediumAreaName) //Area is found, same as the declared string
            {
                goMediumArea = MediumArea; //Sets current area to the area
            }
        }

        AreaBridgeMainScript AreaBridgeMain = goMediumArea.GetComponent<AreaBridgeMainScript>();

        // The transition runs before the bridge area is turned on and its LoadMe is called.
        AreaContainer.AreaTransition();
        AreaContainer.ActivateArea(MediumAreaName);
        AreaBridgeMain.LoadMe();
        InventoryVis.ActionsReset();
    } //End of tmrMainHallBridgeDoorOpening()
} //End of ObjectMouseClick - ObjMainHallBridgeDoorScript
