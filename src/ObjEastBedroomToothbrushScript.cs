using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine.Video;

public class ObjEastBedroomToothbrushScript : MonoBehaviour
{
	/// <summary>
	/// Called every frame while hovered. An Act outside the five shown, or a language other than
	/// English or Russian for UseWith, leaves the label untouched.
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
			txtUpdScr.ShowTextOutput ("Examine the toothbrush");
		} else if (gblVar.Act == "Use") {
			txtUpdScr.ShowTextOutput ("Use the toothbrush");
		} else if (gblVar.Act == "Take") {
			txtUpdScr.ShowTextOutput ("Take the toothbrush");
		} else if (gblVar.Act == "OpenClose") {
			txtUpdScr.ShowTextOutput ("Open the toothbrush");
		} else if (gblVar.Act == "UseWith") {
			if(gblVar.Language == "English"){
				txtUpdScr.ShowTextOutput (gblVar.ItemsUsedText + " the toothbrush");
			} else if(gblVar.Language == "Russian"){
				txtUpdScr.ShowTranslation (gblVar.ItemsUsedText + " на зубную щетка");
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
		// Examine, Use, Take and UseWith each have their own line and voiceover, and only
		// OpenClose uses the shared GenericPhrase.
		if (gblVar.Act == "Examine") {
			txtUpdScr.ShowTextOutput ("Just a usual toothbrush");
			theDefineAllAudio.PlayVoiceover ("vcoInteract__East_bedroom_Just_a_usual_toothbrush");
		} else if (gblVar.Act == "Use") {
			txtUpdScr.ShowTextOutput ("I don't want to use toothbrush that someone used before me!");
			theDefineAllAudio.PlayVoiceover ("vcoInteract__East_bedroom_I_dont_want_to_use_toothbrush_that_someone_used_before_me");
		} else if (gblVar.Act == "Take") {
			txtUpdScr.ShowTextOutput ("All right, I guess I might need it for something");
			theDefineAllAudio.PlayVoiceover ("vcoInteract__East_bedroom_All_right_I_guess_I_might_need_it_for_something");
			// The story element is recorded before the objects are hidden, so it is set even if
			// hiding fails.
			gblVar.StoryElements.Add ("TookToothbrush");
			// Hides both the picture and objEastBedroomToothbrush. Once that object is inactive it
			// gets no mouse events, so Take is not repeated.
			getObject.GetObjectRoom ("areaEastBedroom", "imgEastBedroomToothbrush").SetActive (false);
			getObject.GetObjectRoom ("areaEastBedroom", "objEastBedroomToothbrush").SetActive (false);

			// Toothbrush has been taken o add it into inventory of items; hiden everything it is on the scene
			Invoke ("ToothbrushTaken", 0.1f);
			thePlayerIAct.AddItemToInventory ("itm_toothbrush");
			thePlayerIVis.RefreshInventory ();
			thePlayerIVis.ActionsReset ();
		} else if (gblVar.Act == "OpenClose") {
			gnrPh.GenericPhrase ();
		} else if (gblVar.Act == "UseWith") {
			// GetUsedItem runs before the refusal. Nothing in this branch hides the toothbrush or
			// adds it to the inventory.
			thePlayerIAct.GetUsedItem ();
			txtUpdScr.ShowTextOutput ("I prefer to take it first");
			theDefineAllAudio.PlayVoiceover ("vcoInteract__East_bedroom_I_prefer_to_take_it_first");
		}
	}

	public void ToothbrushTaken ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables gblVar = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript arCont = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScr = getObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		txtUpdScr.ShowTextOutput ("All right, I guess I might need it for something");
	}
}
