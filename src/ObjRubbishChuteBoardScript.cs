/*
 * Handles the pointer on the fallen board in the rubbish chute room. Hovering shows the selected
 * action, and a click replies with text and a voiceover. Take is the only action that changes
 * state: it swaps TrashCabinetStatus3 for Status4, drops BoardBroken, adds itm_board to the
 * inventory and hides the board and fallen shelf at once. A tenth of a second later, BoardTaken
 * shows the same line again. The room loader reads these flags, so the board stays hidden on later
 * loads while BoardBroken is unset.
 */
using UnityEngine;

public class ObjRubbishChuteBoardScript : MonoBehaviour {

	/// <summary>
	/// Called every frame while the pointer is over the board; the UseWith text is built only for
	/// English and Russian.
	/// </summary>
	void OnMouseOver() {
 		GameObject area_container;
	    area_container =GameObject.Find("areaContainer");
	    GlobalVariables GLOBALVARIABLES = area_container.GetComponent<GlobalVariables>();
	    AreaContainerScript AREACONTAINERSCRIPT = area_container.GetComponent<AreaContainerScript>();
	    GetObjectScript GETOBJECTSCRIPT = area_container.GetComponent<GetObjectScript>();
	    GameObject LBLTEXTOUTPUT = GETOBJECTSCRIPT.GetUIObject("lblTextOutput");
	    TextUpdateScript TEXTUPDATESCRIPT = LBLTEXTOUTPUT.GetComponent<TextUpdateScript>();
	    BooleansScript BOOLEANSSCRIPT = area_container.GetComponent<BooleansScript>();

 		if (GLOBALVARIABLES.Act == "Examine") {
	      TEXTUPDATESCRIPT.ShowTextOutput("Examine the board");
	   }
	   else if (GLOBALVARIABLES.Act == "Use") {
	      TEXTUPDATESCRIPT.ShowTextOutput("Use the board");
	   }
	   else if (GLOBALVARIABLES.Act == "Take") {
	      TEXTUPDATESCRIPT.ShowTextOutput("Take the board");
	   }
	   else if (GLOBALVARIABLES.Act == "OpenClose") {
	      TEXTUPDATESCRIPT.ShowTextOutput("Open the board");
	   }
	   else if (GLOBALVARIABLES.Act == "UseWith") {
	        if (GLOBALVARIABLES.Language == "English") {
	           TEXTUPDATESCRIPT.ShowTextOutput(GLOBALVARIABLES.ItemsUsedText + " " + "board");
	        } else if (GLOBALVARIABLES.Language == "Russian") {
	           TEXTUPDATESCRIPT.ShowTranslation(GLOBALVARIABLES.ItemsUsedText + "на доску");
	        }
	   }
	}

 	/// <summary>
 	/// Handles a click according to GlobalVariables.Act; an Act outside the five handled values
 	/// does nothing.
 	/// </summary>
 	void OnMouseDown() {
	    GameObject area_container;
	    GameObject inventory;
	    GameObject LBLTEXTOUTPUT;
	    GameObject common_sounds;
	    area_container =GameObject.Find("areaContainer");
	    inventory =GameObject.Find("Inventory");
	    common_sounds = GameObject.Find("Common_Sounds");
	    GlobalVariables GLOBALVARIABLES = area_container.GetComponent<GlobalVariables>();
	    AreaContainerScript AREACONTAINERSCRIPT = area_container.GetComponent<AreaContainerScript>();
	    GetObjectScript GETOBJECTSCRIPT = area_container.GetComponent<GetObjectScript>();
	    LBLTEXTOUTPUT = GETOBJECTSCRIPT.GetUIObject("lblTextOutput");
	    TextUpdateScript TEXTUPDATESCRIPT = LBLTEXTOUTPUT.GetComponent<TextUpdateScript>();
	    BooleansScript BOOLEANSSCRIPT = area_container.GetComponent<BooleansScript>();
	    GenericPhraseScript GENERICPHRASESCRIPT = area_container.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DEFINEALLAUDIOSCRIPT = common_sounds.GetComponent<DefineAllAudioScript>();

 		InventoryActions INVENTORYACTIONS = inventory.GetComponent<InventoryActions>();
 		InventoryVisual INVENTORYVISUAL = inventory.GetComponent<InventoryVisual>();
	    // If is Examine
	    if (GLOBALVARIABLES.Act == "Examine") {
	      TEXTUPDATESCRIPT.ShowTextOutput("One shelf broke off");
	      DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubber Chute Room_one shelf broke off");
	   }
	    // If it's Use
	   else if (GLOBALVARIABLES.Act == "Use") {
	      TEXTUPDATESCRIPT.ShowTextOutput("I can't use it while it's on the ground");
	      DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubber Chute Room_I cant use it while its on the ground");
	   }
	    // If it's Take
	   else if (GLOBALVARIABLES.Act == "Take") {
	      // BoardBroken, added by the cabinet, is removed a few lines below, so after Take it is not
	      // set. Under Status 4, UpdateCabinetStatus will then keep the board and fallen shelf hidden.
	      TEXTUPDATESCRIPT.ShowTextOutput("Good thinking, I might need it");

	      // Invoke calls BoardTaken by name after 0.1 s, after the flag and inventory changes
	      // below have run; the string must be updated with any rename.
	      Invoke("BoardTaken",0.1f);
	      DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubber Chute Room_good thinking I might need it");

	      // The story flags are changed without checking which cabinet status was set before.
	      GLOBALVARIABLES.StoryElements.Remove("TrashCabinetStatus3");
	      GLOBALVARIABLES.StoryElements.Add("TrashCabinetStatus4");
	      GLOBALVARIABLES.StoryElements.Remove("BoardBroken");
	      INVENTORYACTIONS.AddItemToInventory("itm_board");
	      INVENTORYVISUAL.RefreshInventory();
	      // Hides the fallen shelf and board now, rather than waiting for the next room load.
	      GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","imgRubbishChuteShelfFallen").SetActive(false);
	      GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBoard").SetActive(false);
	      INVENTORYVISUAL.ActionsReset();
	   }
	    // If it's OpenClose
	   else if (GLOBALVARIABLES.Act == "OpenClose") {
	      TEXTUPDATESCRIPT.ShowTextOutput("I can't");
	      DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubber Chute Room_I cant");
	   }
	    // If it's to use with something
	   else if (GLOBALVARIABLES.Act == "UseWith") {
	      // Item_Used is read after GetUsedItem. Crowbar and nails share one line, which points
	      // the player to taking the board first.
	      INVENTORYACTIONS.GetUsedItem();
	       // If it is crowbar
	      if (GLOBALVARIABLES.Item_Used == ("itm_crowbar")) {
	        TEXTUPDATESCRIPT.ShowTextOutput("It's light enough, I can take it and then try using something on it");
	        DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubber Chute Room_its light enough I can take it them try using something on it");
	      }
	       // If it is nails
	      else if (GLOBALVARIABLES.Item_Used == ("itm_nails")) {
	        TEXTUPDATESCRIPT.ShowTextOutput("It's light enough, I can take it and then try using something on it");
	        DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubber Chute Room_its light enough I can take it them try using something on it");
	      }
	       // If it's itm_rubber_band
	      else if (GLOBALVARIABLES.Item_Used == ("itm_rubber_band")) {
	        TEXTUPDATESCRIPT.ShowTextOutput("Better to hold both items for this");
	        DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Locker Room_better to hold both items for this");
	      }
	       // If it's itm_short_rope
	      else if (GLOBALVARIABLES.Item_Used == ("itm_short_rope")) {
	        TEXTUPDATESCRIPT.ShowTextOutput("Better to hold both items for this");
	        DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Locker Room_better to hold both items for this");
	      }
	       // If it's some flashlight
	      else if (GLOBALVARIABLES.Item_Used == ("itm_flashlight") || GLOBALVARIABLES.Item_Used == ("itm_flashlight_with_rope") || GLOBALVARIABLES.Item_Used == ("itm_flashlight_band")) {
	        TEXTUPDATESCRIPT.ShowTextOutput("I can see it well enough");
	        DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubber Chute Room_I can see it well enough");
	      }
	       // Generic phrase
	      else {
	        GENERICPHRASESCRIPT.GenericPhrase();
	      }
	   }
	} // void OnMouseDown()

	/// <summary>
	/// Only shows text. It is reached through Invoke from the Take branch, 0.1 s after the click.
	/// </summary>
	public void BoardTaken() {
		GameObject area_container;
	    GameObject LBLTEXTOUTPUT;
	    area_container =GameObject.Find("areaContainer");
	    GlobalVariables GLOBALVARIABLES = area_container.GetComponent<GlobalVariables>();
	    AreaContainerScript AREACONTAINERSCRIPT = area_container.GetComponent<AreaContainerScript>();
	    GetObjectScript GETOBJECTSCRIPT = area_container.GetComponent<GetObjectScript>();
	    LBLTEXTOUTPUT = GETOBJECTSCRIPT.GetUIObject("lblTextOutput");
	    TextUpdateScript TEXTUPDATESCRIPT = LBLTEXTOUTPUT.GetComponent<TextUpdateScript>();
	    TEXTUPDATESCRIPT.ShowTextOutput("Good thinking, I might need it");
	} // BoardTaken()
} // ObjRubbishChuteBoardScript
