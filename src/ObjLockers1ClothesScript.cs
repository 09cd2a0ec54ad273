/*
 * Handles the uniform in the locker room. Taking it switches from the main area to the video area,
 * starts the clothes-finding video and gives the player a lab access card. The hover handler only
 * labels the verb, and the click handler's other verbs only speak. UseWith reads the used item but
 * answers the same way for any item.
 */
using UnityEngine;

public class ObjLockers1ClothesScript : MonoBehaviour
{
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");	
		GlobalVariables vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript Areas = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjects = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtOutput = getObjects.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript Bools = areaContainer.GetComponent<BooleansScript>();
		if(vars.Act == "Examine"){ 
			txtOutput.ShowTextOutput("Examine clothes");
		}else if (vars.Act == "Use") {
			txtOutput.ShowTextOutput("Use clothes");
		}else if(vars.Act == "Take"){ 
			txtOutput.ShowTextOutput("Take clothes");
		}else if(vars.Act == "OpenClose"){
			txtOutput.ShowTextOutput("Open clothes");
		}else if(vars.Act == "UseWith"){
			// The UseWith label is built only for English and Russian, with Russian going through
			// ShowTranslation.
			if(vars.Language == "English"){
				txtOutput.ShowTextOutput(vars.ItemsUsedText + " clothes");
			}else if(vars.Language == "Russian"){
				txtOutput.ShowTranslation(vars.ItemsUsedText + " на одежду");
			}
		}
	}
	
	public void OnMouseDown()
	{		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventoryObj = GameObject.Find ("Inventory");
		GameObject CommonSounds = GameObject.Find ("Common_Sounds");	
		GlobalVariables vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript Areas = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjects = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtOutput = getObjects.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript Bools = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript generalDummy = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript defineAllAudio = CommonSounds.GetComponent<DefineAllAudioScript>();
		InventoryActions InventActs = inventoryObj.GetComponent<InventoryActions>();
		InventoryVisual InventVisual = inventoryObj.GetComponent<InventoryVisual>();
		
		// A verb matching none of these branches leaves the click with no effect, since there is
		// no final fallback.
		if(vars.Act == "Examine"){ 
			txtOutput.ShowTextOutput("Looks like a uniform of some kind");		
			defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_Looks_like_a_uniform_of_some_kind");
		}else if (vars.Act == "Use") {
			txtOutput.ShowTextOutput("I need to pick it up, before I can use it");
			defineAllAudio.PlayVoiceover("vcoRepeated_I_need_to_pick_it_up_before_I_can_use_it");
		}else if(vars.Act == "OpenClose"){
			txtOutput.ShowTextOutput("If there is logic, I can't see it");		
			defineAllAudio.PlayVoiceover("vcoRepeated_If_there_is_logic_I_cant_see_it");
		}else if(vars.Act == "Take"){
			Areas.DeactivateArea("areaMain");
			Areas.ActivateArea("areaVideo");
			
			// started is set on the video's MovPeriFindsClothesScript before PlayVideo is called.
			// What the flag does is handled inside that script.
			MovPeriFindsClothesScript getVideoScript = Areas.GetVideo ("movPeri_finds_clothes").GetComponent<MovPeriFindsClothesScript> ();
			getVideoScript.started=true;

			Areas.PlayVideo ("movPeri_finds_clothes");

			GetObjectScript objectsLocalizator = areaContainer.GetComponent<GetObjectScript>();
			GameObject currentObject = objectsLocalizator.GetObjectRoom("areaLockerRoom1","objLockerRoomClothes");
			currentObject.SetActive(false);

			// The item added is itm_seperator_lab_access_card, not the clothes. The clothes object
			// is only hidden.
			vars.StoryElements.Add("PeriDressed");

			InventActs.AddItemToInventory("itm_seperator_lab_access_card");
			InventVisual.RefreshInventory();
			InventVisual.ActionsReset();
		}else if (vars.Act == "UseWith"){
			InventActs.GetUsedItem();
			txtOutput.ShowTextOutput("I need to take it first");
			defineAllAudio.PlayVoiceover("vcoRepeated_I need to take it first");
		}
	}
}
