using UnityEngine;


/// <summary>
/// Interaction handler for the apple in the east bedroom.
/// </summary>
public class ObjEastBedroomAppleScript : MonoBehaviour {

	public void OnMouseOver() {
		var areaContainer = GameObject.Find ("areaContainer");
		var globs = areaContainer.GetComponent<GlobalVariables> ();
		var actCont = areaContainer.GetComponent<AreaContainerScript> ();
		var objG = areaContainer.GetComponent<GetObjectScript> ();
		var textOutput = objG.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();

		var strE = areaContainer.GetComponent<BooleansScript> ();


		if (globs.Act == "Examine") {
			textOutput.ShowTextOutput ("Examine the apple");
		} else if (globs.Act == "Use") {
			textOutput.ShowTextOutput ("Use the apple");
		} else if (globs.Act == "Take") {
			textOutput.ShowTextOutput ("Take the apple");
		} else if (globs.Act == "OpenClose") {
			textOutput.ShowTextOutput ("Open the apple");
		} else if (globs.Act == "UseWith") {
			// Only English and Russian are handled. Any other language setting shows no UseWith
			// label.
			if (globs.Language == "English") {
				textOutput.ShowTextOutput (globs.ItemsUsedText + " the apple");
			} else if (globs.Language == "Russian") {
				textOutput.ShowTranslation (globs.ItemsUsedText + " на яблоко");
			}
		}

	}

	public void OnMouseDown() {
		var areaContainer = GameObject.Find ("areaContainer");
		var invent = GameObject.Find ("Inventory");
		var commSounds = GameObject.Find ("Common_Sounds");
		var globs = areaContainer.GetComponent<GlobalVariables> ();
		var actCont = areaContainer.GetComponent<AreaContainerScript> ();
		var objG = areaContainer.GetComponent<GetObjectScript> ();
		var textOutput = objG.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var strE = areaContainer.GetComponent<BooleansScript> ();
		var generPhras = areaContainer.GetComponent<GenericPhraseScript> ();
		var soundDefs = commSounds.GetComponent<DefineAllAudioScript> ();
		var inventA = invent.GetComponent<InventoryActions> ();
		var inventV = invent.GetComponent<InventoryVisual> ();



		if (globs.Act == "Examine") {
			textOutput.ShowTextOutput ("A usual green apple");
			soundDefs.PlayVoiceover ("vcoInteract__East_bedroom_A_usual_green_apple");
		} else if (globs.Act == "Use") {
			textOutput.ShowTextOutput ("Eat it right on the table?");
			soundDefs.PlayVoiceover ("vcoInteract__East_bedroom_Eat_it_right_on_the_table");
		} else if (globs.Act == "Take") {
			textOutput.ShowTextOutput ("Of course!");
			soundDefs.PlayVoiceover ("vcoInteract__East_bedroom_Of_course");
			globs.StoryElements.Add ("TookApple");
			objG.GetObjectRoom ("areaEastBedroom", "imgEastBedroomApple").SetActive (false);
			objG.GetObjectRoom ("areaEastBedroom", "objEastBedroomApple").SetActive (false);
			// After 0.1 s the same line is shown again, presumably so it is not replaced by what
			// the inventory refresh or action reset below shows.
			Invoke("AppleTaken", 0.1f);
			inventA.AddItemToInventory ("itm_apple");
			inventV.RefreshInventory ();
			inventV.ActionsReset ();

		} else if (globs.Act == "OpenClose") {
			generPhras.GenericPhrase ();

		} else if (globs.Act == "UseWith") {
			inventA.GetUsedItem ();
			textOutput.ShowTextOutput ("I need to take the apple first");
			soundDefs.PlayVoiceover ("vcoInteract__East_bedroom_I_need_to_take_the_apple_first");
		}
	}
	/// <summary>
	/// Invoked 0.1 s after the apple is taken. It shows the pickup line again.
	/// </summary>
	public void AppleTaken() {
		var areaContainer = GameObject.Find ("areaContainer");
		var globs = areaContainer.GetComponent<GlobalVariables> ();
		var actCont = areaContainer.GetComponent<AreaContainerScript> ();
		var objG = areaContainer.GetComponent<GetObjectScript> ();
		var textOutput = objG.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		textOutput.ShowTextOutput ("Of course!");
	}
}
