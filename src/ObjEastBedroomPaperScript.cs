using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine.Video;

public class ObjEastBedroomPaperScript : MonoBehaviour
{
	/// <summary>
	/// Called every frame while hovered, and the label depends only on Act and, for UseWith, on
	/// Language and ItemsUsedText. For example, ItemsUsedText "X" gives "X the paper" in English.
	/// </summary>
	public void OnMouseOver ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables gblVar = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript arCont = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScr = getObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript boolCont = areaContainer.GetComponent<BooleansScript> ();
		if (gblVar.Act == "Examine") {
			txtUpdScr.ShowTextOutput ("Examine the paper");
		} else if (gblVar.Act == "Use") {
			txtUpdScr.ShowTextOutput ("Use the paper");
		} else if (gblVar.Act == "Take") {
			txtUpdScr.ShowTextOutput ("Take the paper");
		} else if (gblVar.Act == "OpenClose") {
			txtUpdScr.ShowTextOutput ("Open the paper");
		} else if (gblVar.Act == "UseWith") {
			if(gblVar.Language == "English"){
				txtUpdScr.ShowTextOutput (gblVar.ItemsUsedText + " the paper");
			} else if(gblVar.Language == "Russian"){
				txtUpdScr.ShowTranslation (gblVar.ItemsUsedText + " на бумагу");
			}
		}
	}

	public void OnMouseDown ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject thePlayer = GameObject.Find ("Inventory");
		GameObject theCommonSounds = GameObject.Find ("Common_Sounds");
		GlobalVariables gblVar = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript arCont = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScr = getObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript boolCont = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript gnrPh = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript theDefineAllAudio = theCommonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryActions thePlayerIAct = thePlayer.GetComponent<InventoryActions> ();
		InventoryVisual thePlayerIVis = thePlayer.GetComponent<InventoryVisual> ();
		// Use and UseWith both fall back to the shared GenericPhrase, while Examine and OpenClose
		// have their own lines and voiceovers.
		if (gblVar.Act == "Examine") {
			txtUpdScr.ShowTextOutput ("A small paper note");
			theDefineAllAudio.PlayVoiceover ("vcoInteract__East_bedroom_A_small_paper_note");
		} else if (gblVar.Act == "Use") {
			gnrPh.GenericPhrase ();
		} else if (gblVar.Act == "Take") {
			// The note is not added here. The inventory work waits for the 0.5 s Invoke, and only
			// the sound starts now.
			theDefineAllAudio.PlaySoundOrVoice ("sndEastBedroom_Paper_note_picked_up");
			Invoke ("sndEastBedroom_Paper_note_picked_upMediaEnded", 0.5f);
			// Hides both the picture and the object named objEastBedroomPaper. An inactive object
			// gets no OnMouseDown, so Take cannot run again while they stay hidden.
			getObject.GetObjectRoom ("areaEastBedroom", "imgEastBedroomPaper").SetActive (false);
			getObject.GetObjectRoom ("areaEastBedroom", "objEastBedroomPaper").SetActive (false);
		} else if (gblVar.Act == "OpenClose") {
			txtUpdScr.ShowTextOutput ("It isn't folded");
			theDefineAllAudio.PlayVoiceover ("vcoInteract__East_bedroom_It_isnt_folded");
		} else if (gblVar.Act == "UseWith") {
			gnrPh.GenericPhrase ();
		}
	}

	/// <summary>
	/// Second step of Take, reached 0.5 s after the click. PaperTaken is scheduled first, but it
	/// fires 0.1 s later, after every call below has finished in this frame.
	/// </summary>
	public void sndEastBedroom_Paper_note_picked_upMediaEnded ()
	{
		GameObject theCommonSounds = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript theDefineAllAudio = theCommonSounds.GetComponent<DefineAllAudioScript> ();
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject thePlayer = GameObject.Find ("Inventory");
		GlobalVariables gblVar = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript arCont = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScr = getObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript boolCont = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript gnrPh = areaContainer.GetComponent<GenericPhraseScript> ();
		InventoryActions thePlayerIAct = thePlayer.GetComponent<InventoryActions> ();
		InventoryVisual thePlayerIVis = thePlayer.GetComponent<InventoryVisual> ();
		txtUpdScr.ShowTextOutput ("Let's see what's written on it!");
		theDefineAllAudio.PlayVoiceover ("vcoInteract__East_bedroom_Lets_see_whats_written_on_it");
		Invoke ("PaperTaken", 0.1f);
		// Records TookNote in the shared story state before the item is added to the inventory.
		gblVar.StoryElements.Add ("TookNote");
		thePlayerIAct.AddItemToInventory ("itm_note");
		// The refresh runs after AddItemToInventory, so it works on an inventory that already
		// holds itm_note, and ActionsReset follows it.
		thePlayerIVis.RefreshInventory ();
		thePlayerIVis.ActionsReset ();
	}

	/// <summary>
	/// Shows the same line again 0.1 s later, after the inventory calls and ActionsReset have run.
	/// That line is what lblTextOutput holds after the pick-up, 0.6 s after the click in total.
	/// </summary>
	public void PaperTaken ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables gblVar = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript arCont = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScr = getObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		txtUpdScr.ShowTextOutput ("Let's see what's written on it!");
	}
}
