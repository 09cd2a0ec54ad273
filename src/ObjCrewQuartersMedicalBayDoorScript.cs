/*
 * Handles hovering over and clicking the Medical Bay door in the crew quarters. Hovering shows a
 * label for the current action in GV.Act, and a click picks its reply from two story flags read
 * through BooleansScript. Before the door is checked, opening it adds "CheckedMedicalBayDoor".
 * Once "UnlockedMedicalBayDoor" is also present, opening it hides the door image, locks and hides
 * the cursor and schedules tmrCrewQuartersMedicalDoorOpening, which switches to the Medical Bay
 * area half a second later. While the door is checked but not unlocked, each listed item used on
 * it gets its own line.
 */
using UnityEngine;


public class ObjCrewQuartersMedicalBayDoorScript : MonoBehaviour
{

	/// <summary>
	/// Unity calls this each frame the pointer is over the object's collider, so the label follows
	/// GV.Act as it changes. For UseWith the label is GV.ItemsUsedText plus a suffix, shown through
	/// ShowTranslation for Russian. Any other language or action leaves the label untouched.
	/// </summary>
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TUS = GOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BS = areaContainer.GetComponent<BooleansScript>();

		if (GV.Act == "Examine")
		{
			TUS.ShowTextOutput("Examine the door");
		}
		else if (GV.Act == "Use")
		{
			TUS.ShowTextOutput("Use the door");
		}
		else if (GV.Act == "Take")
		{
			TUS.ShowTextOutput("Take the door");
		}
		else if (GV.Act == "OpenClose")
		{
			TUS.ShowTextOutput("Open the door");
		}
		else if (GV.Act == "UseWith")
		{
			if (GV.Language == "English")
			{
				TUS.ShowTextOutput(GV.ItemsUsedText + " the door");
			}
			else if (GV.Language == "Russian")
			{
				TUS.ShowTranslation(GV.ItemsUsedText + " на дверь");
			}	
		}
	}


	/// <summary>
	/// Unity calls this on a click. The first branch tests only CheckedMedicalBayDoor, so an
	/// unlocked flag without the checked flag still gets the first-time replies.
	/// </summary>
	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TUS = GOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BS = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GPS = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DAAS = Sounds.GetComponent<DefineAllAudioScript>();
		InventoryVisual IVS = Inventory.GetComponent<InventoryVisual>();
		InventoryActions IA = Inventory.GetComponent<InventoryActions>();

		//If door wasn't checked
		if (BS.CheckStoryElements("CheckedMedicalBayDoor") == false)
		{
			if (GV.Act == "Examine")
			{
				TUS.ShowTextOutput("Door to Medical Bay");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_Door to medical Bay");
			}
			else if (GV.Act == "Use")
			{
				TUS.ShowTextOutput("Nope");
				DAAS.PlayVoiceover("vcoRepeated_Nope");
			}
			else if (GV.Act == "Take")
			{
				TUS.ShowTextOutput("Nah");
				DAAS.PlayVoiceover("vcoRepeated_Nah");
			}
			else if (GV.Act == "OpenClose")
			{
				TUS.ShowTextOutput("Won't open... Strange");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_wont open strange");
				// Recording the check here sends later clicks into the two branches below.
				GV.StoryElements.Add("CheckedMedicalBayDoor");
				IVS.ActionsReset();
			}
			else if (GV.Act == "UseWith")
			{
				// The reply is the same whatever item was used.
				IA.GetUsedItem();
				TUS.ShowTextOutput("Why bother, let's just open it");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_why bother lets just open it");
			}
		}

		//if door was checked and unlocked earlier
		else if (BS.CheckStoryElements("CheckedMedicalBayDoor") == true && BS.CheckStoryElements("UnlockedMedicalBayDoor") == true)
		{
			// With both flags set, OpenClose is the only action that leaves the room.
			if (GV.Act == "Examine")
			{
				TUS.ShowTextOutput("Door to Medical Bay, now open");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_door to medical bay now open");
			}
			else if (GV.Act == "Use")
			{
				TUS.ShowTextOutput("I don't understand");
				DAAS.PlayVoiceover("vcoRepeated_I_dont_understand");
			}
			else if (GV.Act == "Take")
			{
				TUS.ShowTextOutput("Nope");
				DAAS.PlayVoiceover("vcoRepeated_Nope");
			}
			else if (GV.Act == "OpenClose")
			{
				// Stores "CrewQuarters" under the "MedicalBay" key, adding the entry or
				// overwriting it.
				GV.CameFrom["MedicalBay"] = "CrewQuarters";
				GOS.GetObjectRoom("areaCrewQuarters", "imgCrewQuartersMedicalDoor").SetActive(false);
				DAAS.PlaySoundOrVoice("sndDoorOpens");
				DAAS.PlaySoundOrVoice("sndDoorOpens");
				// The cursor is locked and hidden while the half-second delay runs; neither this
				// method nor the timer callback restores it.
				Cursor.lockState = CursorLockMode.Locked;
				Cursor.visible = false;
				// Invoke finds the callback by its name string, so renaming
				// tmrCrewQuartersMedicalDoorOpening means changing this string too.
				Invoke("tmrCrewQuartersMedicalDoorOpening", 0.5f);

			}
		}

		//if door was checked and is locked
		else if (BS.CheckStoryElements("CheckedMedicalBayDoor") == true && BS.CheckStoryElements("UnlockedMedicalBayDoor") == false)
		{
			// Checked but still locked: no action here opens the door, and OpenClose only gives a
			// reply and resets the actions.
			if (GV.Act == "Examine")
			{
				TUS.ShowTextOutput("Door to Medical Bay, won't open");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_door to medical bay wont open");
			}
			else if (GV.Act == "Use")
			{
				TUS.ShowTextOutput("I see nothing I can do with this door");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_i see nothing i can do with this door");
			}
			else if (GV.Act == "Take")
			{
				TUS.ShowTextOutput("Nope");
				DAAS.PlayVoiceover("vcoRepeated_Nope");
			}
			else if (GV.Act == "OpenClose")
			{
				TUS.ShowTextOutput("No result. Something is wrong here.");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_no result something is wrong here");
				IVS.ActionsReset();
			}
			else if (GV.Act == "UseWith")
			{
				// Called before GV.Item_Used is compared below. An item not listed here gets no
				// text and no voiceover in this branch.
				IA.GetUsedItem();

				if (GV.Item_Used == "itm_towel")
				{
					TUS.ShowTextOutput("Hmm... no result");
					DAAS.PlayVoiceover("vcoInteract__Crew Quarters_hmm no result");
				}
				else if (GV.Item_Used == "itm_wet_towel")
				{
					TUS.ShowTextOutput("Wiping the door gives no result");
					DAAS.PlayVoiceover("vcoInteract__Crew Quarters_wiping the door gives no result");
				}
				else if (GV.Item_Used == "itm_soap")
				{
					TUS.ShowTextOutput("I don't think cleaning will unlock it");
					DAAS.PlayVoiceover("vcoInteract__Crew Quarters_i dont think cleaning will nlock it");
				}
				else if (GV.Item_Used == "itm_blood")
				{
					TUS.ShowTextOutput("There is no DNA reader");
					DAAS.PlayVoiceover("vcoInteract__Crew Quarters_there is no dna reader");
				}
				else if (GV.Item_Used == "itm_glass")
				{
					TUS.ShowTextOutput("Door material is too strong to be pierced");
					DAAS.PlayVoiceover("vcoInteract__Crew Quarters_door material is too strong to be pierced");
				}
				else if (GV.Item_Used == "itm_hair")
				{
					TUS.ShowTextOutput("There is no DNA reader");
					DAAS.PlayVoiceover("vcoInteract__Crew Quarters_there is no dna reader");
				}
				else if (GV.Item_Used == "itm_book_edda")
				{
					TUS.ShowTextOutput("Door-door, will you open if I read to you?.. Guess not.");
					DAAS.PlayVoiceover("vcoInteract__Crew Quarters_door door will you open if i read to you, guess not");
				}
				else if (GV.Item_Used == "itm_book_odyssey")
				{
					TUS.ShowTextOutput("Door-door, will you open if I read to you?.. Guess not.");
					DAAS.PlayVoiceover("vcoInteract__Crew Quarters_door door will you open if i read to you, guess not");
				}
				else if (GV.Item_Used == "itm_crowbar")
				{
					TUS.ShowTextOutput("I can't break through it");
					DAAS.PlayVoiceover("vcoInteract__Crew Quarters_i cant break through it");
				}
				else if (GV.Item_Used == "itm_book_electronics")
				{
					TUS.ShowTextOutput("I have a sense, that its good idea, but wrong place");
					DAAS.PlayVoiceover("vcoInteract__Crew Quarters_i have a sense that its a good idea but wrong place");
				}
				else if (GV.Item_Used == "itm_repair_disc")
				{
					TUS.ShowTextOutput("Let the Butler do it");
					DAAS.PlayVoiceover("vcoInteract__Crew Quarters_let the butler do it");
				}
				else if (GV.Item_Used == "itm_parts")
				{
					TUS.ShowTextOutput("Maybe, but not here");
					DAAS.PlayVoiceover("vcoInteract__Crew Quarters_maybe but not here");
				}
				else if (GV.Item_Used == "itm_toolbox")
				{
					TUS.ShowTextOutput("I can't find anything broken");
					DAAS.PlayVoiceover("vcoInteract__Crew Quarters_i cant find anything broken");
				}
			}
		}
	}

	/// <summary>
	/// Runs from the Invoke above. It takes the area named areaMedicalBay from ACS.MediumAreas,
	/// keeping the last match if several share the name. It then runs the area transition,
	/// activates that area by name, calls LoadMe on its AreaMedicalBayMainScript and resets the
	/// selected actions.
	/// </summary>
	public void tmrCrewQuartersMedicalDoorOpening()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject areaMedicalBay = new GameObject();
		AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual IVS = Inventory.GetComponent<InventoryVisual>();
		
		string objName = "areaMedicalBay";
		string SCRname =  "AreaMedicalBayMainScript";
		foreach (GameObject area in ACS.MediumAreas)
		{
			if (area.name == objName)
			{
				areaMedicalBay = area;
			}
		}

		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
		AreaMedicalBayMainScript AMBMS = areaMedicalBay.GetComponent<AreaMedicalBayMainScript>();

		// LoadMe runs after ActivateArea, on the area that was just made active.
		ACS.AreaTransition();
		ACS.ActivateArea(objName);
		AMBMS.LoadMe();
		
		IVS.ActionsReset();
	}    
}
