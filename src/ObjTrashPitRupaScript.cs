/*
 * Gives the character Rupa Nakali in the trash pit her hover captions and click responses. Both
 * handlers branch on the verb in GlobalVariables.Act. OnMouseOver writes a caption, and
 * OnMouseDown answers with a text line plus a matching voiceover. For UseWith, the item chosen in
 * the inventory is read after GetUsedItem and matched against a fixed list of item ids, and
 * GenericPhrase covers any other item. No branch changes inventory or story state, so each
 * response can be repeated any number of times.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;

public class ObjTrashPitRupaScript : MonoBehaviour {

	/// <summary>
	/// Unity calls this every frame while the pointer rests on the collider. The caption pairs the
	/// verb with her name, and an unrecognised Act leaves the previous text in place.
	/// </summary>
	public void OnMouseOver () {
		//General References
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVarsScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScriptScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScriptScript = GetObjectScriptScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScriptScript = areaContainer.GetComponent<BooleansScript>();


		//Actions list
		if(GlobalVarsScript.Act == "Examine"){
			TextUpdateScriptScript.ShowTextOutput("Examine Rupa Nakali");
		}
		else if(GlobalVarsScript.Act == "Use"){
			TextUpdateScriptScript.ShowTextOutput("Use Rupa Nakali");
		}
		else if(GlobalVarsScript.Act == "Take"){
			TextUpdateScriptScript.ShowTextOutput("Take Rupa Nakali");
		}
		else if(GlobalVarsScript.Act == "OpenClose"){
			TextUpdateScriptScript.ShowTextOutput("Open Rupa Nakali");
		}
		else if(GlobalVarsScript.Act == "UseWith"){
			//English Version
			if(GlobalVarsScript.Language == "English"){
				// Built from the shared ItemsUsedText prefix followed by her name.
				TextUpdateScriptScript.ShowTextOutput(GlobalVarsScript.ItemsUsedText + " Rupa Nakali");
			}
			//Russian Version
			else if (GlobalVarsScript.Language == "Russian"){
				// The Russian suffix is sent through ShowTranslation. A Language other than
				// English or Russian falls through both checks and writes no UseWith caption.
				TextUpdateScriptScript.ShowTranslation(GlobalVarsScript.ItemsUsedText + " на Рупу Накали");
			}
		}
	}

	/// <summary>
	/// Runs once per click. The voiceover names are literal strings kept separate from the
	/// displayed text, so editing only the text leaves the old recording playing, and the spelling
	/// inside the names has to stay as it is to keep pointing at the same clip.
	/// </summary>
	public void OnMouseDown () {
		//General References
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject InventoryScript = GameObject.Find("Inventory");
		GameObject SoundScript = GameObject.Find("Common_Sounds");
		GlobalVariables GlobalVarsScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScriptScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScriptScript = GetObjectScriptScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScriptScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GenericPhraseScriptScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript SoundScriptScriptScript = SoundScript.GetComponent<DefineAllAudioScript>();
		InventoryActions InventoryActionsScript = InventoryScript.GetComponent<InventoryActions>();
		InventoryVisual InventoryVisualScript = InventoryScript.GetComponent<InventoryVisual>();

		//Actions list
		if(GlobalVarsScript.Act == "Examine"){
			// Examine, Use, Take and OpenClose each give one fixed line with no state change.
			TextUpdateScriptScript.ShowTextOutput("This is Rupa Nakali, I met her recently and she needs something to eat");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_This is Rupa Nakali I met her recently and she needs something to eat");
		}
		else if(GlobalVarsScript.Act == "Use"){
			TextUpdateScriptScript.ShowTextOutput("She won't be able to do anything, until she eats");
		SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_She wont be able to do anything untill she eats");
		}
		else if(GlobalVarsScript.Act == "Take"){
			TextUpdateScriptScript.ShowTextOutput("I can't carry her");
		SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_I cant carry her");
		}
		else if(GlobalVarsScript.Act == "OpenClose"){
			TextUpdateScriptScript.ShowTextOutput("One doesn't make an autopsy on those still alive");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_One doesnt make an autopsy on those still alive");
		}
		else if(GlobalVarsScript.Act == "UseWith"){
			// GetUsedItem runs before Item_Used is compared. The comparisons are exact,
			// case-sensitive matches on item ids such as "itm_towel", checked in order until one
			// hits.
			InventoryActionsScript.GetUsedItem();
			//Used Towel
			if(GlobalVarsScript.Item_Used == "itm_towel"){
				TextUpdateScriptScript.ShowTextOutput("It will help neither of us");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_It will help niether of us");
			}
			//Used Wet Towel
			else if(GlobalVarsScript.Item_Used == "itm_wet_towel"){
				// The wet towel and the soap share one reply, and so do the two books below;
				// changing the text of one does not change its partner.
				TextUpdateScriptScript.ShowTextOutput("First help her, then worry about hygiene");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_first help her then worry about hygiene");
			}
			//Used Soap
			else if(GlobalVarsScript.Item_Used == "itm_soap"){
				TextUpdateScriptScript.ShowTextOutput("First help her, then worry about hygiene");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_first help her then worry about hygiene");
			}			
			//Used a Glass
			else if(GlobalVarsScript.Item_Used == "itm_glass"){
				TextUpdateScriptScript.ShowTextOutput("She suffered enough");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_she suffered enough");
			}
			//Used Edda
			else if(GlobalVarsScript.Item_Used == "itm_book_edda"){
				TextUpdateScriptScript.ShowTextOutput("No, that's not right time");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_no thats not right time");
			}
			//Used Odyssey
			else if(GlobalVarsScript.Item_Used == "itm_book_odyssey"){
				TextUpdateScriptScript.ShowTextOutput("No, that's not right time");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_no thats not right time");
			}
			//Used a crowbar
			else if(GlobalVarsScript.Item_Used == "itm_crowbar"){
				TextUpdateScriptScript.ShowTextOutput("I am not a murderer");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_I am not a murderer");
			}
			//Used Electronics
			else if(GlobalVarsScript.Item_Used == "itm_book_electronics"){
				TextUpdateScriptScript.ShowTextOutput("She isn't robot");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_ she isnt a robot");
			}
			//Used Toolbox
			else if(GlobalVarsScript.Item_Used == "itm_toolbox"){
				TextUpdateScriptScript.ShowTextOutput("I can't repair a living person!");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_i cant repair a living person");
			}
			//Used Nails
			else if(GlobalVarsScript.Item_Used == "itm_nails"){
				TextUpdateScriptScript.ShowTextOutput("I know this joke, but they aren't really edible");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_I know this joke but they arent really edible");
			}
			//Used Slingshot
			else if(GlobalVarsScript.Item_Used == "itm_armed_slingshot"){
				// Only the id "itm_armed_slingshot" matches here; any id not listed in this chain
				// gets the generic phrase.
				TextUpdateScriptScript.ShowTextOutput("She already has a gun, and I don't want to harm her either");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_she already has a gun and I dont want to harm her either");
			}
			//Used Peper
			else if(GlobalVarsScript.Item_Used == "itm_pepper"){
				TextUpdateScriptScript.ShowTextOutput("Spice are unedible by themselves");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_Sprices are inedible by themselves");
			}
			//Used Rope
			else if(GlobalVarsScript.Item_Used == "itm_short_rope"){
				TextUpdateScriptScript.ShowTextOutput("Strangle her? Nuh-uh!");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_Strangle her Nah ah");
			}
			//Used Flashlight
			else if(GlobalVarsScript.Item_Used == "itm_flashlight"){
				TextUpdateScriptScript.ShowTextOutput("This room is light enough");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_This room is light enough");
			}
			//Everything else bring a Generic Quote
			else {
				// Fallback for every item id not listed above, including an empty or null
				// Item_Used, since none of the string comparisons match it.
				GenericPhraseScriptScript.GenericPhrase();
			}
		}
	}
}
