/*
 * Handles hover and click on the toolbox in the first locker room, choosing text and audio by the
 * current verb held in GlobalVariables.Act. OnMouseOver only describes the pending action, while
 * OnMouseDown carries it out. A Take moves the toolbox into the inventory, hides its scene objects
 * and adds the story flag. Two delayed calls, started by name through Invoke, then repeat the
 * caption and play the voiceover after the pickup sound.
 */
using UnityEngine;
public class ObjLockers1ToolboxScript : MonoBehaviour {
		public void OnMouseOver(){
		//Area set GameObjects
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariables = AreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtLblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();

		// Hover text previews the chosen verb; an Act value that matches none of these strings
		// shows nothing.
		if (GlobalVariables.Act == "Examine"){
			txtLblTextOutput.ShowTextOutput("Examine the toolbox");

		} else if (GlobalVariables.Act == "Use"){
			txtLblTextOutput.ShowTextOutput("Use the toolbox");

		} else if (GlobalVariables.Act == "Take"){
			txtLblTextOutput.ShowTextOutput("Take the toolbox");

		} else if (GlobalVariables.Act == "OpenClose"){
			txtLblTextOutput.ShowTextOutput("Open the toolbox");
			
		} else if (GlobalVariables.Act == "UseWith"){
			// For UseWith the line is built from ItemsUsedText, so the phrase for the held item
			// comes first. Only English and Russian are handled; any other Language shows nothing.
			if (GlobalVariables.Language == "English"){
				txtLblTextOutput.ShowTextOutput(GlobalVariables.ItemsUsedText + " the toolbox");
			}
			else if (GlobalVariables.Language == "Russian"){
				txtLblTextOutput.ShowTranslation(GlobalVariables.ItemsUsedText + " на ящик с инструментами");
			}
		}
	}

	public void OnMouseDown(){

		//Object set GameObjects
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GameObject Inventory  = GameObject.Find("Inventory");
		GameObject Sounds  = GameObject.Find("Common_Sounds");
		
		GlobalVariables GlobalVariables = AreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtLblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();

		
		DefineAllAudioScript DefineAllAudioScript = Sounds.GetComponent<DefineAllAudioScript>();
		
		
		InventoryActions InventorysAction = Inventory.GetComponent<InventoryActions>();
		InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual>();


		// Only Examine, Use and Take respond to a click; OpenClose and UseWith fall through with
		// no text or sound.
		if (GlobalVariables.Act == "Examine"){
			txtLblTextOutput.ShowTextOutput("A large box, seemingly with tools of all varieties");
			DefineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_a large box, seemingly with tools of all varieties");

		} else if (GlobalVariables.Act == "Use"){
			txtLblTextOutput.ShowTextOutput("Rather then choosing among tools, I prefer to take everything");
			DefineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_rather than choosing umungst tools i prefer to take everything");

		} else if (GlobalVariables.Act == "Take"){
			// ToolboxTaken runs 0.1 s later, after ActionsReset below has already run in this
			// frame, and shows this caption again. The voiceover waits 0.5 s so that it follows
			// the sndToolBox effect.
			txtLblTextOutput.ShowTextOutput("At least one of those tools might be useful");
			Invoke("ToolboxTaken", 0.1f);
			InventorysAction.AddItemToInventory("itm_toolbox");
			InventoryVisual.RefreshInventory();
			DefineAllAudioScript.PlaySoundOrVoice("sndToolBox");
			Invoke("sndToolBox_MediaEnded", 0.5f);
			GlobalVariables.StoryElements.Add("TookToolbox");
			
			// The toolbox belongs to areaLockerRoom1, so these lookups use that area name.
			GetObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomToolbox").SetActive(false);
			GetObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomToolbox").SetActive(false);
			InventoryVisual.ActionsReset();
			GlobalVariables.StoryElements.Add("TookToolbox");
		}
	}

	/// <summary>
	/// Invoked by name 0.5 s after a Take; it plays the spoken version of the pickup caption.
	/// </summary>
	public void sndToolBox_MediaEnded()
	{
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GameObject Inventory  = GameObject.Find("Inventory");
		GameObject Sounds  = GameObject.Find("Common_Sounds");
    	DefineAllAudioScript DefineAllAudioScript = Sounds.GetComponent<DefineAllAudioScript>();
		BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();
		GlobalVariables GlobalVariables = AreaContainer.GetComponent<GlobalVariables>();
		
		DefineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_At least one of those tools might be useful");
	}
	
	/// <summary>
	/// Invoked by name 0.1 s after a Take to put the pickup caption back on the label.
	/// </summary>
	public void ToolboxTaken() {
		//Area set GameObjects
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariables = AreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtLblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		txtLblTextOutput.ShowTextOutput("At least one of those tools might be useful");
	}
}
