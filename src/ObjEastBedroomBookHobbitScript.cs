using UnityEngine;

/// <summary>
/// Interaction handler for the Hobbit book. Taking it is split into steps on timers so that the
/// sound plays before the item goes into the inventory.
/// </summary>
public class ObjEastBedroomBookHobbitScript : MonoBehaviour {

	public void OnMouseOver() {
		var areaContainer = GameObject.Find ("areaContainer");
		var globs = areaContainer.GetComponent<GlobalVariables> ();
		var actCont = areaContainer.GetComponent<AreaContainerScript> ();
		var objG = areaContainer.GetComponent<GetObjectScript> ();
		var textOutput = objG.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();

		var strE = areaContainer.GetComponent<BooleansScript> ();


		if (globs.Act == "Examine") {
			textOutput.ShowTextOutput ("Examine the book");
		} else if (globs.Act == "Use") {
			textOutput.ShowTextOutput ("Use the book");
		} else if (globs.Act == "Take") {
			textOutput.ShowTextOutput ("Take the book");
		} else if (globs.Act == "OpenClose") {
			textOutput.ShowTextOutput ("Open the book");
		} else if (globs.Act == "UseWith") {
			if (globs.Language == "English") {
				textOutput.ShowTextOutput (globs.ItemsUsedText + " the book");
			} else if (globs.Language == "Russian") {
				textOutput.ShowTranslation (globs.ItemsUsedText + " на книгу");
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
			textOutput.ShowTextOutput ("It is titled 'Hobbit'... hey I remember I read it!");
			soundDefs.PlayVoiceover ("vcoInteract__East_bedroom_It_is_titled_Hobbit_hey_I_remember_I_read_it");
		} else if (globs.Act == "Use") {
			textOutput.ShowTextOutput ("Reading will be easier after I take it");
			soundDefs.PlayVoiceover ("vcoInteract__East_bedroom_Reading_will_be_easier_after_I_take_it");
		} else if (globs.Act == "Take") {
			// The book is hidden at once, but TookBookHobbit and the item are added only 0.5 s
			// later. If the room reloads in that window, the book shows again.
			objG.GetObjectRoom ("areaEastBedroom", "imgEastBedroomBookHobbit").SetActive (false);
			objG.GetObjectRoom ("areaEastBedroom", "objEastBedroomBookHobbit").SetActive (false);
			soundDefs.PlaySoundOrVoice ("sndEastBedroom_Book_taken_from_back");
			Invoke ("sndEastBedroom_Book_taken_from_backMediaEnded", 0.5f);
		} else if (globs.Act == "OpenClose") {
			generPhras.GenericPhrase ();

		} else if (globs.Act == "UseWith") {
			inventA.GetUsedItem ();
			textOutput.ShowTextOutput ("Merging this book with anything is impossible until I take it");
			soundDefs.PlayVoiceover ("vcoInteract__East_bedroom_Merging_this_book_with_anything_is_impossible_until_I_take_it");
		}
	}
	/// <summary>
	/// Runs 0.5 s after the take sound starts. It sets the story flag and adds the item to the
	/// inventory.
	/// </summary>
	public void sndEastBedroom_Book_taken_from_backMediaEnded() {
		var commSounds = GameObject.Find ("Common_Sounds");
		var soundDefs = commSounds.GetComponent<DefineAllAudioScript> ();
		var areaContainer = GameObject.Find ("areaContainer");
		var invent = GameObject.Find ("Inventory");
		var objG = areaContainer.GetComponent<GetObjectScript> ();
		var actCont = areaContainer.GetComponent<AreaContainerScript> ();
		var textOutput = objG.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var globs = areaContainer.GetComponent<GlobalVariables> ();
		var inventA = invent.GetComponent<InventoryActions> ();
		var inventV = invent.GetComponent<InventoryVisual> ();

		textOutput.ShowTextOutput ("I wonder who among the crew brought it");
		soundDefs.PlayVoiceover ("vcoInteract__East_bedroom_I_wonder_who_among_the_crew_brought_it");
		// This queues a repeat of the line 0.1 s later so the line stays visible after the
		// inventory updates below.
		Invoke("HobbitTaken", 0.1f);
		globs.StoryElements.Add ("TookBookHobbit");
		inventA.AddItemToInventory ("itm_book_hobbit");
		inventV.RefreshInventory ();
		inventV.ActionsReset ();

	}

	/// <summary>
	/// Invoked 0.1 s after the book is added. It shows the pickup line again.
	/// </summary>
	public void HobbitTaken() {
		var areaContainer = GameObject.Find ("areaContainer");
		var globs = areaContainer.GetComponent<GlobalVariables> ();
		var actCont = areaContainer.GetComponent<AreaContainerScript> ();
		var objG = areaContainer.GetComponent<GetObjectScript> ();
		var textOutput = objG.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		textOutput.ShowTextOutput ("I wonder who among the crew brought it");

	}
}
