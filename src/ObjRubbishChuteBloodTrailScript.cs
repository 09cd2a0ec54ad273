 /*
  * Handles the pointer on the blood trail in the rubbish chute room. Hovering shows a line for the
  * selected action, and clicking carries that action out. Most actions only show text and play a
  * voiceover. Using a towel or wet towel on the trail hides the trail pieces and the blood image
  * and switches to the blood-wipe video. That video's MovBloodWipeScript is flagged through its
  * started field before playback, which lets it later record the wipe and return to the room. The
  * selected action and item come from GlobalVariables.
  */
 using UnityEngine;

 public class ObjRubbishChuteBloodTrailScript : MonoBehaviour {
 	

 	/// <summary>
 	/// Unity calls this every frame while the pointer stays over the collider, so the hover line
 	/// keeps following the current action.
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
	      TEXTUPDATESCRIPT.ShowTextOutput("Examine the blood trail");
	   }
	   else if (GLOBALVARIABLES.Act == "Use") {
	      TEXTUPDATESCRIPT.ShowTextOutput("Use the blood trail");
	   }
	   else if (GLOBALVARIABLES.Act == "Take") {
	      TEXTUPDATESCRIPT.ShowTextOutput("Take the blood trail");
	   }
	   else if (GLOBALVARIABLES.Act == "OpenClose") {
	      TEXTUPDATESCRIPT.ShowTextOutput("Open the blood trail");
	   }
	   else if (GLOBALVARIABLES.Act == "UseWith") {
	        if (GLOBALVARIABLES.Language == "English") {
	           TEXTUPDATESCRIPT.ShowTextOutput(GLOBALVARIABLES.ItemsUsedText + " " + "the blood trail");
	        } else if (GLOBALVARIABLES.Language == "Russian") {
	           TEXTUPDATESCRIPT.ShowTranslation(GLOBALVARIABLES.ItemsUsedText + " " + "на кровавый след");
	        }
	   }
	}

 	/// <summary>
 	/// Runs once per click on the collider. Every reply depends on GlobalVariables.Act, and an Act
 	/// outside the five handled values does nothing.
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
	      TEXTUPDATESCRIPT.ShowTextOutput("Someone wounded passed here and then descended through that hole. Must be Rupa Nakali.");
	      DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubber Chute Room_Someone wounded passed here and then descended through that hole. Must be Rupa Nakali");
	   }
	    // If it's Use
	   else if (GLOBALVARIABLES.Act == "Use") {
	      TEXTUPDATESCRIPT.ShowTextOutput("I can't use that");
	      DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubber Chute Room_I cant use that");
	   }
	    // If it's Take
	   else if (GLOBALVARIABLES.Act == "Take") {
	      TEXTUPDATESCRIPT.ShowTextOutput("I can't just pick up a trace!");
	      DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubber Chute Room_I cant just pick up a trace");
	   }
	    // If it's OpenClose
	   else if (GLOBALVARIABLES.Act == "OpenClose") {
	      TEXTUPDATESCRIPT.ShowTextOutput("That's not something that can be opened");
	      DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubber Chute Room_thats not something that can be opened");
	   }
	    // If it's to use with something
	   else if (GLOBALVARIABLES.Act == "UseWith") {
	      // Item_Used is compared only after GetUsedItem has run for this click.
	      INVENTORYACTIONS.GetUsedItem();
	       // If it's towel
	      if (GLOBALVARIABLES.Item_Used == ("itm_towel")) {
	        TEXTUPDATESCRIPT.ShowTextOutput("Yeah, let's do a little cleaning!");
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy1").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy2").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy3").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy4").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy5").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy6").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy7").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy8").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy9").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","imgRubbishChuteBlood").SetActive(false);
	        // The towel is removed before the wet towel is added, with last_inventory lowered by
	        // one in between. The inventory is then redrawn and the selected action cleared.
	        INVENTORYACTIONS.RemoveItemFromInventory("itm_towel");
            GLOBALVARIABLES.last_inventory--;
	        INVENTORYACTIONS.AddItemToInventory("itm_wet_towel");
	        INVENTORYVISUAL.RefreshInventory();
	        INVENTORYVISUAL.ActionsReset();
	        // Leaves the main area for the video area; MovBloodWipeScript switches back to
	        // areaMain and areaRubbishChute when it finishes.
	        AREACONTAINERSCRIPT.DeactivateArea("areaMain");
	        AREACONTAINERSCRIPT.ActivateArea("areaVideo");
	        MovBloodWipeScript MOVBLOODWIPESCRIPT = AREACONTAINERSCRIPT.GetVideo("movBloodWipe").GetComponent<MovBloodWipeScript>();
	        // started must be true before playback so that MovBloodWipeEnded takes its finishing
	        // branch. Left false, the room would not be restored and WipedBloodInRubbishChute
	        // would not be added.
	        MOVBLOODWIPESCRIPT.started = true;
	        AREACONTAINERSCRIPT.PlayVideo("movBloodWipe");
	      }
	       // If it's wet towel
	      else if (GLOBALVARIABLES.Item_Used == ("itm_wet_towel")) {
	        TEXTUPDATESCRIPT.ShowTextOutput("Yeah, let's do a little cleaning");
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy1").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy2").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy3").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy4").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy5").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy6").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy7").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy8").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteBloodTrail_Copy9").SetActive(false);
	        GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","imgRubbishChuteBlood").SetActive(false);
            DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubber Chute Room_Yeah let do a little cleaning");
	        AREACONTAINERSCRIPT.DeactivateArea("areaMain");
	        AREACONTAINERSCRIPT.ActivateArea("areaVideo");
	        AREACONTAINERSCRIPT.GetVideo("movBloodWipe").GetComponent<MovBloodWipeScript>().started = true;
	        AREACONTAINERSCRIPT.PlayVideo("movBloodWipe");
	      }
	       // If it's blood
	      else if (GLOBALVARIABLES.Item_Used == ("itm_blood")) {
	        TEXTUPDATESCRIPT.ShowTextOutput("Add more to it? No");
	        DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubber Chute Room_Add more to it no");
	      }
	       // If it's crowbar
	      else if (GLOBALVARIABLES.Item_Used == ("itm_crowbar")) {
	        TEXTUPDATESCRIPT.ShowTextOutput("Crowbar won't help here");
	        DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubber Chute Room_Crowbar wont help here");
	      }
	       // If it's itm_book_electronics
	      else if (GLOBALVARIABLES.Item_Used == ("itm_book_electronics")) {
	        TEXTUPDATESCRIPT.ShowTextOutput("And just how that can be done?");
	        DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubbish_Chute_Room and just how that can be done");
	      }
	       // If it's itm_gloves
	      else if (GLOBALVARIABLES.Item_Used == ("itm_gloves")) {
	        TEXTUPDATESCRIPT.ShowTextOutput("I don't need gloves for that");
	        DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubber Chute Room_I dont need gloves for that");
	      }
	       // If it's itm_board
	      else if (GLOBALVARIABLES.Item_Used == ("itm_board")) {
	        TEXTUPDATESCRIPT.ShowTextOutput("I can cover the blood with board, but I think there is better use for it");
	        DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubber Chute Room_i can cover the blood with board but i think there is a better use for it");
	      }
	       // If it's itm_nails
	      else if (GLOBALVARIABLES.Item_Used == ("itm_nails")) {
	        TEXTUPDATESCRIPT.ShowTextOutput("How I can use nails here?");
	        DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubber Chute Room_How can I use nails here");
	      }
	       // If it's itm_pepper
	      else if (GLOBALVARIABLES.Item_Used == ("itm_pepper")) {
	        TEXTUPDATESCRIPT.ShowTextOutput("Spicy blood?!");
	        DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubber Chute Room_spicy blood");
	      }
	       // If it's itm_flashlight
	      else if (GLOBALVARIABLES.Item_Used == ("itm_flashlight")) {
	        TEXTUPDATESCRIPT.ShowTextOutput("I can see it well enough");
	        DEFINEALLAUDIOSCRIPT.PlayVoiceover("vcoInteract__Rubber Chute Room_I can see it well enough");
	      }
	       // Generic phrase
	      else {
	        GENERICPHRASESCRIPT.GenericPhrase();
	      }
	   }
	} // void OnMouseDown()


} // ObjRubbishChuteBloodTrailScript
