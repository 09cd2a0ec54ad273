/*
 * Drives the trash pit wall through the bunker storyline, using story elements kept in
 * GlobalVariables.StoryElements and queried through BooleansScript. Clicking the wall with the
 * stethoscope records "FoundBunker". After that, the laser plays the wall-cutting video, reveals
 * the hole and records "BunkerUnlockedByPeri". Once an unlock flag is set, a click either loads
 * the bunker area through its AreaBunkerMainScript.LoadMe or, on the periscope path before
 * "PeriPossessionEnded", plays one of three cutscenes chosen by the gun and "KilledVeraAndNava"
 * flags. OnMouseOver shows captions matching these stages.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;

public class ObjTrashPitWallScript : MonoBehaviour {

	/// <summary>
	/// The verb captions appear only while KnowsAboutBunker is set and neither unlock flag is.
	/// Without KnowsAboutBunker and with no unlock flag, nothing is written. BunkerUnlockedByAI is
	/// tested before BunkerUnlockedByPeri, so the doorframe caption wins when both are set.
	/// </summary>
	public void OnMouseOver () {
		//General References
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVarsScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScriptScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScriptScript = GetObjectScriptScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScriptScript = areaContainer.GetComponent<BooleansScript>();


		//Hover before finding the bunker
		if(BooleansScriptScript.CheckStoryElements("KnowsAboutBunker") && !BooleansScriptScript.CheckStoryElements("BunkerUnlockedByPeri") && !BooleansScriptScript.CheckStoryElements("BunkerUnlockedByAI")){
			if(GlobalVarsScript.Act == "Examine"){
				TextUpdateScriptScript.ShowTextOutput("Examine the wall");
			}
			else if(GlobalVarsScript.Act == "Use"){
				TextUpdateScriptScript.ShowTextOutput("Use the wall");
			}
			else if(GlobalVarsScript.Act == "Take"){
				TextUpdateScriptScript.ShowTextOutput("Take the wall");
			}
			else if(GlobalVarsScript.Act == "OpenClose"){
				TextUpdateScriptScript.ShowTextOutput("Open the wall");
			}
			else if(GlobalVarsScript.Act == "UseWith"){
				//English Version
				if(GlobalVarsScript.Language == "English"){
					TextUpdateScriptScript.ShowTextOutput(GlobalVarsScript.ItemsUsedText + " the wall");
				}
				//Russian Version
				else if (GlobalVarsScript.Language == "Russian"){
					// Russian UseWith captions go through ShowTranslation; other languages get no
					// UseWith caption.
					TextUpdateScriptScript.ShowTranslation(GlobalVarsScript.ItemsUsedText + " на стену");
				}
			}
		}
		//Hover after finding the bunker and the AI behind it
		else if(BooleansScriptScript.CheckStoryElements("BunkerUnlockedByAI")){
				TextUpdateScriptScript.ShowTextOutput("Go through the doorframe");
		}
		//hover after finding the bunker and periscope behind it
		else if(BooleansScriptScript.CheckStoryElements("BunkerUnlockedByPeri")){
				TextUpdateScriptScript.ShowTextOutput("Climb through the hole");
		}

	}

	/// <summary>
	/// The stages are checked in this order: no FoundBunker; FoundBunker with neither unlock flag;
	/// BunkerUnlockedByAI; BunkerUnlockedByPeri without PeriPossessionEnded. The final else is
	/// reached only when BunkerUnlockedByPeri and PeriPossessionEnded are both set. Without
	/// FoundBunker the first stage runs even if an unlock flag exists, and because the AI branch
	/// comes first it wins when both unlock flags are present.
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
		InventoryVisual InventoryVisualScript = InventoryScript.GetComponent<InventoryVisual>();
		InventoryActions InventoryActionsScript = InventoryScript.GetComponent<InventoryActions>();

		//Wall Before finding the bunker
		if(!BooleansScriptScript.CheckStoryElements("FoundBunker")){
			//Actions list
			if(GlobalVarsScript.Act == "Examine"){
				// First stage: only the stethoscope moves the story forward; every other verb or
				// item gives a fixed line or the generic phrase.
				TextUpdateScriptScript.ShowTextOutput("I wonder if I can somehow check if there is something on another side");
			SoundScriptScriptScript.PlayVoiceover("vco_Interact_TrashPit_I_wonder_if_I_can_somehow_check_if_there_is_something_on_another_side");
			}
			else if(GlobalVarsScript.Act == "Use"){
				GenericPhraseScriptScript.GenericPhrase();
			}
			else if(GlobalVarsScript.Act == "Take"){
				TextUpdateScriptScript.ShowTextOutput("Yeah, right, I love picking up walls");
			SoundScriptScriptScript.PlayVoiceover("vco_Interact_TrashPit_Yeah_right_I_love_picking_up_walls");
			}
			else if(GlobalVarsScript.Act == "OpenClose"){
				GenericPhraseScriptScript.GenericPhrase();
			}
			else if(GlobalVarsScript.Act == "UseWith"){
				// GetUsedItem is called before Item_Used is compared against the item ids below.
				InventoryActionsScript.GetUsedItem();
				//Use Stetoscope
				if(GlobalVarsScript.Item_Used == "itm_stethoscope"){
					// Adding FoundBunker sends every later click into the second stage, where the
					// stethoscope only gets a reminder line. The print call writes to the Unity
					// console.
					if(!BooleansScriptScript.CheckStoryElements("FoundBunker")){
						print("Found Bunker");
						TextUpdateScriptScript.ShowTextOutput("I wonder... hey! There is someone on the other side! I need to get there somehow!");
			SoundScriptScriptScript.PlayVoiceover("vco_Interact_TrashPit_I_wonder_hey_There_is_someone_on_the_other_side_I_need_to_get_there_somehow_");
						GlobalVarsScript.StoryElements.Add("FoundBunker");				
					}
				}
				//Use Laser
				else if(GlobalVarsScript.Item_Used == "itm_laser"){
					TextUpdateScriptScript.ShowTextOutput("I don't know if it hides something, why bother");
			SoundScriptScriptScript.PlayVoiceover("vco_Interact_TrashPit_I_don_t_know_if_it_hides_something_why_bother");
				}
				//Use Mini bomb
				else if(GlobalVarsScript.Item_Used == "itm_mini_bomb"){
					TextUpdateScriptScript.ShowTextOutput("Alas, I can't blow up this wall, not with this");
			SoundScriptScriptScript.PlayVoiceover("vco_Interact_TrashPit_Alas_I_can_t_blow_up_this_wall_not_with_this");
				}
				//Use Anti-matter
				else if(GlobalVarsScript.Item_Used == "itm_contained_antimatter"){
					TextUpdateScriptScript.ShowTextOutput("No, I must keep antimatter for now!");
			SoundScriptScriptScript.PlayVoiceover("vco_Interact_TrashPit_No_I_must_keep_antimatter_for_now_");
				}
				//Everything else
				else {
					GenericPhraseScriptScript.GenericPhrase();
				}
			}
		}	
		//Wall After finding the bunker but before AI or Periscope
		else if(BooleansScriptScript.CheckStoryElements("FoundBunker") && !BooleansScriptScript.CheckStoryElements("BunkerUnlockedByAI") && !BooleansScriptScript.CheckStoryElements("BunkerUnlockedByPeri")){
			//Actions list
			if(GlobalVarsScript.Act == "Examine"){
				// Second stage: the wall is known to hide someone, but only the laser opens it.
				TextUpdateScriptScript.ShowTextOutput("There is someone on the other side!");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract_Wall_There_is_someone_on_the_other_side_");
			}
			else if(GlobalVarsScript.Act == "Use"){
				GenericPhraseScriptScript.GenericPhrase();
			}
			else if(GlobalVarsScript.Act == "Take"){
				TextUpdateScriptScript.ShowTextOutput("Yeah, right, I love picking up walls");
			SoundScriptScriptScript.PlayVoiceover("vco_Interact_TrashPit_Yeah_right_I_love_picking_up_walls");
			}
			else if(GlobalVarsScript.Act == "OpenClose"){
				TextUpdateScriptScript.ShowTextOutput("I can't just open it by willpower, I must find the correct way");
			SoundScriptScriptScript.PlayVoiceover("vco_Interact_TrashPit_I_can_t_just_open_it_by_willpower_I_must_find_the_correct_way");
			}
			else if(GlobalVarsScript.Act == "UseWith"){
				InventoryActionsScript.GetUsedItem();
				//Use Stetoscope
				if(GlobalVarsScript.Item_Used == "itm_stethoscope"){
					TextUpdateScriptScript.ShowTextOutput("I already know there is someone on the other side");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract_Wall_I_already_know_there_is_someone_on_the_other_side");
				}
				//Use Laser
				else if(GlobalVarsScript.Item_Used == "itm_laser"){
					TextUpdateScriptScript.ShowTextOutput("Right, let's cut through this wall!");
					// The laser activates the seven wall objects and the bunker hole image, then
					// swaps areaMain for areaVideo and plays movCuttingWall. The flag is set on
					// the video's script before PlayVideo is called. Unlike the other replies,
					// this one plays no voiceover.
					GetObjectScriptScript.GetObjectRoom("areaTrashPit","objTrashPitWall").SetActive(true);
					GetObjectScriptScript.GetObjectRoom("areaTrashPit","objTrashPitWallCopy").SetActive(true);
					GetObjectScriptScript.GetObjectRoom("areaTrashPit","objTrashPitWallCopy2").SetActive(true);
					GetObjectScriptScript.GetObjectRoom("areaTrashPit","objTrashPitWallCopy3").SetActive(true);
					GetObjectScriptScript.GetObjectRoom("areaTrashPit","objTrashPitWallCopy4").SetActive(true);
					GetObjectScriptScript.GetObjectRoom("areaTrashPit","objTrashPitWallCopy5").SetActive(true);
					GetObjectScriptScript.GetObjectRoom("areaTrashPit","objTrashPitWallCopy6").SetActive(true);
					GetObjectScriptScript.GetObjectRoom("areaTrashPit","imgTrashPitBunkerHole").SetActive(true);
					AreaContainerScriptScript.DeactivateArea("areaMain");
					AreaContainerScriptScript.ActivateArea("areaVideo");
					MovCuttingWallScript MovCuttingWallScriptScript = AreaContainerScriptScript.GetVideo("movCuttingWall").GetComponent<MovCuttingWallScript>();
					MovCuttingWallScriptScript.started = true;
					AreaContainerScriptScript.PlayVideo("movCuttingWall");
					// Recording BunkerUnlockedByPeri sends the next click to the cutscene branch,
					// provided PeriPossessionEnded is not yet set.
					GlobalVarsScript.StoryElements.Add("BunkerUnlockedByPeri");
				}
				//Use Crowbar
				else if(GlobalVarsScript.Item_Used == "itm_crowbar"){
					// Crowbar, mini bomb and antimatter give the same fixed refusals in both of
					// the first two stages.
					TextUpdateScriptScript.ShowTextOutput("This wall is hollow, but I still can't pierce it with a crowbar");
			SoundScriptScriptScript.PlayVoiceover("vco_Interact_TrashPit_This_wall_is_hollow_but_I_still_can_t_pierce_it_with_a_crowbar");
				}
				//Use Mini bomb
				else if(GlobalVarsScript.Item_Used == "itm_mini_bomb"){
					TextUpdateScriptScript.ShowTextOutput("Alas, I can't blow up this wall, not with this");
			SoundScriptScriptScript.PlayVoiceover("vco_Interact_TrashPit_Alas_I_can_t_blow_up_this_wall_not_with_this");
				}
				//Use Anti-matter
				else if(GlobalVarsScript.Item_Used == "itm_contained_antimatter"){
					TextUpdateScriptScript.ShowTextOutput("No, I must keep antimatter for now!");
			SoundScriptScriptScript.PlayVoiceover("vco_Interact_TrashPit_No_I_must_keep_antimatter_for_now_");
				}
				//Everything else
				else {
					GenericPhraseScriptScript.GenericPhrase();
				}
			}
		}
		//If found the AI
		else if(BooleansScriptScript.CheckStoryElements("BunkerUnlockedByAI")){
			// areaBunkerObj starts as a newly created empty GameObject, and the loop keeps the
			// last MediumAreas entry named "areaBunker". An area with that name must be in
			// MediumAreas, or GetComponent finds no AreaBunkerMainScript on the empty object and
			// the LoadMe call fails.
			GameObject areaBunkerObj = new GameObject();
			string areaBunkerStr = "areaBunker";
			string areaBunkerScript = "AreaBunkerScript";
			foreach(GameObject key in AreaContainerScriptScript.MediumAreas){
				if(key.name == areaBunkerStr){
					areaBunkerObj = key;
				}
			}	
			AreaBunkerMainScript AreaBunkerMainScriptScript = areaBunkerObj.GetComponent<AreaBunkerMainScript>();
			// AreaTransition runs first, then the bunker area is activated, then its LoadMe runs
			// with the area already active; the inventory actions are reset last.
			AreaContainerScriptScript.AreaTransition();			
			AreaContainerScriptScript.ActivateArea(areaBunkerStr);			
			AreaBunkerMainScriptScript.LoadMe();
			InventoryVisualScript.ActionsReset();
		}
		//If a periscope has been used
		else if(BooleansScriptScript.CheckStoryElements("BunkerUnlockedByPeri") && !BooleansScriptScript.CheckStoryElements("PeriPossessionEnded") ){
			//If a player doesn't have a gun yet, load a cutscene with killed periscope
			if(!BooleansScriptScript.CheckStoryElements("GunAuthorized") && !BooleansScriptScript.CheckIfItemInInventory("itm_gun")){
					// Cutscene choice: with neither GunAuthorized set nor itm_gun in the
					// inventory, movBunkerPeriKilled plays. Otherwise, KilledVeraAndNava picks
					// movBunkerCaptainKilled, and its absence picks movBunkerAllKilled. For
					// example, GunAuthorized set with no gun in the inventory skips the first
					// case. No cutscene here adds PeriPossessionEnded, so clicks repeat this
					// branch until that flag is set.
					AreaContainerScriptScript.DeactivateArea("areaMain");
					AreaContainerScriptScript.ActivateArea("areaVideo");
					MovBunkerPeriKilledScript MovBunkerPeriKilledScriptScript = AreaContainerScriptScript.GetVideo("movBunkerPeriKilled").GetComponent<MovBunkerPeriKilledScript>();
					MovBunkerPeriKilledScriptScript.started = true;
					AreaContainerScriptScript.PlayVideo("movBunkerPeriKilled");
			}
			//If a player has a gun and killed Vera and Nava, play the captain cutscene, otherwise the one where all are killed
			else if(BooleansScriptScript.CheckStoryElements("KilledVeraAndNava")){
				// Every cutscene follows the same order: deactivate areaMain, activate areaVideo,
				// set started on the video's script, then PlayVideo.
				AreaContainerScriptScript.DeactivateArea("areaMain");
				AreaContainerScriptScript.ActivateArea("areaVideo");
				MovBunkerCaptainKilledScript MovBunkerCaptainKilledScriptScript = AreaContainerScriptScript.GetVideo("movBunkerCaptainKilled").GetComponent<MovBunkerCaptainKilledScript>();
				MovBunkerCaptainKilledScriptScript.started = true;
				// CaptainKilledInBunker is recorded before the video starts playing.
				GlobalVarsScript.StoryElements.Add("CaptainKilledInBunker");
				AreaContainerScriptScript.PlayVideo("movBunkerCaptainKilled");				
			}
			else {
				AreaContainerScriptScript.DeactivateArea("areaMain");
				AreaContainerScriptScript.ActivateArea("areaVideo");
				// NavaAndVeraKilledInBunker is recorded even before the video's script is fetched,
				// and this case is reached whenever a gun flag is present but KilledVeraAndNava is
				// not.
				GlobalVarsScript.StoryElements.Add("NavaAndVeraKilledInBunker");
				MovBunkerAllKilledScript MovBunkerAllKilledScriptScript = AreaContainerScriptScript.GetVideo("movBunkerAllKilled").GetComponent<MovBunkerAllKilledScript>();
				MovBunkerAllKilledScriptScript.started = true;
				AreaContainerScriptScript.PlayVideo("movBunkerAllKilled");				
			}
		}
		//Go through after the periscope has been used and custcene is over, load the Bunker scene
		else {
			// Same lookup and load order as the BunkerUnlockedByAI branch, reached on the
			// periscope path once PeriPossessionEnded is set.
			GameObject areaBunkerObj = new GameObject();
			string areaBunkerStr = "areaBunker";
			string areaBunkerScript = "AreaBunkerScript";
			foreach(GameObject key in AreaContainerScriptScript.MediumAreas){
				if(key.name == areaBunkerStr){
					areaBunkerObj = key;
				}
			}	
			AreaBunkerMainScript AreaBunkerMainScriptScript = areaBunkerObj.GetComponent<AreaBunkerMainScript>();
			AreaContainerScriptScript.AreaTransition();			
			AreaContainerScriptScript.ActivateArea(areaBunkerStr);			
			AreaBunkerMainScriptScript.LoadMe();
			InventoryVisualScript.ActionsReset();
		}
	}

}
