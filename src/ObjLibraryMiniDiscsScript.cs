/*
 * Handles the library's mini-disc cabinet according to the current action in GlobalVariables.Act.
 * Hovering writes a line naming the action and the cabinet, and clicking answers with text and
 * often a voiceover. Take starts a timed search only when some story prerequisite holds and its
 * matching disc's taken flag is not yet set. During a search the cursor is locked and hidden,
 * "(Searching)" appears after 0.1 s, one disc is granted at 5.5 s and the cursor is freed at 6.5
 * s. Each grant adds the taken flag that both the start check and the grant chain test for that
 * disc.
 */
using UnityEngine;

public class ObjLibraryMiniDiscsScript : MonoBehaviour
{
	/// <summary>
	/// Hover text only. An Act value other than the five listed leaves the output unchanged.
	/// </summary>
	public void  OnMouseOver (){
		//Define Game Objects in the scene
		GameObject theAreaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariablesScript = theAreaContainer.GetComponent("GlobalVariables") as GlobalVariables;
		AreaContainerScript AreaContainerScriptScript = theAreaContainer.GetComponent("AreaContainerScript") as AreaContainerScript;
		GetObjectScript GetObjectScriptScript = theAreaContainer.GetComponent("GetObjectScript") as GetObjectScript;
		TextUpdateScript TextUpdateScriptScript = GetObjectScriptScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript") as TextUpdateScript;
		BooleansScript BooleansScriptScript = theAreaContainer.GetComponent("BooleansScript") as BooleansScript;

		//Update Text Output if it should be updated
		if (GlobalVariablesScript.Act == "Examine") {
			TextUpdateScriptScript.ShowTextOutput("Examine the cabinet with mini-discs");
		}
		else if (GlobalVariablesScript.Act == "Use") {
			TextUpdateScriptScript.ShowTextOutput("Use the cabinet with mini-discs");
		}
		else if (GlobalVariablesScript.Act == "Take") {
			TextUpdateScriptScript.ShowTextOutput("Take a mini-disc");
		}
		else if (GlobalVariablesScript.Act == "OpenClose") {
			TextUpdateScriptScript.ShowTextOutput("Open the cabinet with mini-discs");
		}
		else if (GlobalVariablesScript.Act == "UseWith") {
			// UseWith puts ItemsUsedText in front of the object phrase. English goes through
			// ShowTextOutput, Russian goes through ShowTranslation with a Russian phrase, and any
			// other language writes nothing.
			if (GlobalVariablesScript.Language == "English")
			{
				TextUpdateScriptScript.ShowTextOutput(GlobalVariablesScript.ItemsUsedText + " the cabinet with mini-discs");
			}
			else if (GlobalVariablesScript.Language == "Russian")
			{
				TextUpdateScriptScript.ShowTranslation(GlobalVariablesScript.ItemsUsedText + " на шкаф с мини-дисками");
			}
		}
	}

	/// <summary>
	/// Click handler with the same Act dispatch as hover, but it answers the action instead of
	/// describing it.
	/// </summary>
	public void  OnMouseDown (){
		//Define Game Objects in the scene
		GameObject theAreaContainer = GameObject.Find("areaContainer");
		GameObject theInventory = GameObject.Find("Inventory");
		GameObject theCommonSounds = GameObject.Find("Common_Sounds");
		GlobalVariables GlobalVariablesScript = theAreaContainer.GetComponent("GlobalVariables") as GlobalVariables;
		AreaContainerScript AreaContainerScriptScript = theAreaContainer.GetComponent("AreaContainerScript") as AreaContainerScript;
		GetObjectScript GetObjectScriptScript = theAreaContainer.GetComponent("GetObjectScript") as GetObjectScript;
		TextUpdateScript TextUpdateScriptScript = GetObjectScriptScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript") as TextUpdateScript;
		BooleansScript BooleansScriptScript = theAreaContainer.GetComponent("BooleansScript") as BooleansScript;
		GenericPhraseScript GenericPhraseScriptScript = theAreaContainer.GetComponent("GenericPhraseScript") as GenericPhraseScript;
		DefineAllAudioScript DefineAllAudioScriptScript = theCommonSounds.GetComponent("DefineAllAudioScript") as DefineAllAudioScript;
		InventoryActions InventoryActionsScript = theInventory.GetComponent("InventoryActions") as InventoryActions;
		InventoryVisual InventoryVisualScript = theInventory.GetComponent("InventoryVisual") as InventoryVisual;
		
		//React to cursor action if it's needed
		if (GlobalVariablesScript.Act == "Examine") {
			// Examine writes the line and plays the matching voiceover, while Use below gives text
			// only.
			TextUpdateScriptScript.ShowTextOutput("Those mini-discs store much more information, than whole building full of books");
			DefineAllAudioScriptScript.PlayVoiceover("vcoInteract_Library_Those_mini_discs_store_much_more_information_that_whole_building_full_of_books");
		}
		else if (GlobalVariablesScript.Act == "Use") {
			TextUpdateScriptScript.ShowTextOutput("Not all at once!");
		}
		else if (GlobalVariablesScript.Act == "Take") {
			// True when at least one clause pairs a met prerequisite with an untaken disc. For
			// example, ServersAnalyzed set and ServerMaintenanceMiniDiscTaken unset starts a
			// search. If every disc whose prerequisite is met has already been taken, the refusal
			// line in the else branch plays instead.
			if ((BooleansScriptScript.CheckStoryElements("ServersAnalyzed") == true && BooleansScriptScript.CheckStoryElements("ServerMaintenanceMiniDiscTaken") == false)
			    || (BooleansScriptScript.CheckStoryElements("LearnedQuantronicCores") == true && BooleansScriptScript.CheckStoryElements("QuantronicCoresMiniDiscTaken") == false)
			    || (BooleansScriptScript.CheckStoryElements("TookNeuralEnhancer") == true && BooleansScriptScript.CheckStoryElements("NeuralEnhancerMiniDiscTaken") == false)
			    || (BooleansScriptScript.CheckStoryElements("TookNeuralEnhancer") == true && BooleansScriptScript.CheckStoryElements("NeuralEnhancerMiniDiscTaken") == false)
			    || (BooleansScriptScript.CheckStoryElements("BombAndDetonatorTaken") == true && BooleansScriptScript.CheckStoryElements("BombMiniDiscTaken") == false)
			    || (BooleansScriptScript.CheckStoryElements("LearnedAboutSelfDestruct") == true && BooleansScriptScript.CheckStoryElements("AntimatterContainerDiscTaken") == false)
			 	|| (BooleansScriptScript.CheckStoryElements("KnowsAboutBunker") == true && BooleansScriptScript.CheckStoryElements("SecretRemoteDiscTaken") == false)
			    || (BooleansScriptScript.CheckStoryElements("LearnedAboutAntriteCrystalls") == true && BooleansScriptScript.CheckStoryElements("AntriteCrystallsDiscTaken") == false)
			    || (BooleansScriptScript.CheckStoryElements("LearnedAboutModernLasers") == true && BooleansScriptScript.CheckStoryElements("ModernLasersDiscTaken") == false)
			    || (BooleansScriptScript.CheckStoryElements("ExaminedMayaAda") == true && BooleansScriptScript.CheckStoryElements("RealityIncognitaDiscTaken") == false)
			    || (BooleansScriptScript.CheckStoryElements("LearnedAboutMirrorAlloys") == true && BooleansScriptScript.CheckStoryElements("MirrorAlloysDiscTaken") == false)
			    || (BooleansScriptScript.CheckStoryElements("MustLocateVeles") == true && BooleansScriptScript.CheckStoryElements("VelesDiscTaken") == false)
			    || (BooleansScriptScript.CheckStoryElements("MustCureRay") == true && BooleansScriptScript.CheckStoryElements("PsychoCureDiscTaken") == false))
			{
				// The three timers are scheduled by string method name, so renaming a callback
				// breaks its Invoke. Their delays of 0.1, 5.5 and 6.5 s all count from this click.
				DefineAllAudioScriptScript.PlaySoundOrVoice("sndLibrary_Searching_among_many_small_plastic_items");
				Invoke("SndLibrary_Searching_among_many_small_plastic_itemsMediaStarted", 0.1f);
				Invoke("SndLibrary_Searching_among_many_small_plastic_itemsMediaEnded", 5.5f);
				Invoke("SndLibrary_Searching_among_many_small_plastic_itemsMediaEnded2", 6.5f);
				// The cursor stays locked until the 6.5 s callback runs. The 5.5 s grant only
				// makes it visible again.
				Cursor.lockState = CursorLockMode.Locked;
				Cursor.visible = false;
			}
			else
			{
				// Reached when no clause in the check above matches.
				TextUpdateScriptScript.ShowTextOutput("There are too many of them, I must know what I am looking for");
				DefineAllAudioScriptScript.PlayVoiceover("vcoInteract_Library_There_are_too_many_of_them_I_must_know_what_I_am_looking_for");
			}
		}
		else if (GlobalVariablesScript.Act == "OpenClose") {
			// OpenClose hands off to GenericPhraseScript for its reply.
			GenericPhraseScriptScript.GenericPhrase();
		}
		else if (GlobalVariablesScript.Act == "UseWith") {
			TextUpdateScriptScript.ShowTextOutput("Let's not turn organized cabinet to garbage pit");
			DefineAllAudioScriptScript.PlayVoiceover("vcoInteract_Library_Lets_not_turn_organized_cabinet_to_garbage_pit");
		}
	}
	
	/// <summary>
	/// First timer, which shows the searching placeholder 0.1 s into the sound.
	/// </summary>
	public void  SndLibrary_Searching_among_many_small_plastic_itemsMediaStarted (){
		//Define Game Objects in the scene
		GameObject theAreaContainer = GameObject.Find("areaContainer");
		GameObject theInventory = GameObject.Find("Inventory");
		GameObject theCommonSounds = GameObject.Find("Common_Sounds");
		GlobalVariables GlobalVariablesScript = theAreaContainer.GetComponent("GlobalVariables") as GlobalVariables;
		AreaContainerScript AreaContainerScriptScript = theAreaContainer.GetComponent("AreaContainerScript") as AreaContainerScript;
		GetObjectScript GetObjectScriptScript = theAreaContainer.GetComponent("GetObjectScript") as GetObjectScript;
		TextUpdateScript TextUpdateScriptScript = GetObjectScriptScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript") as TextUpdateScript;
		
		//Write to Text Output
		TextUpdateScriptScript.ShowTextOutput("(Searching)");
	}
	
	/// <summary>
	/// The 5.5 s callback checks the flags again rather than remembering which clause matched at
	/// click time. The else-if chain grants at most one disc per search, and the first matching
	/// branch wins. For example, with ServersAnalyzed and LearnedQuantronicCores both set and
	/// neither disc taken, the server maintenance disc is granted now and another Take is needed
	/// for the quantronic one. If no branch matches at this moment, nothing is granted and the
	/// cursor stays hidden until the 6.5 s callback.
	/// </summary>
	public void  SndLibrary_Searching_among_many_small_plastic_itemsMediaEnded (){
		//Define Game Objects in the scene
		GameObject theAreaContainer = GameObject.Find("areaContainer");
		GameObject theInventory = GameObject.Find("Inventory");
		GameObject theCommonSounds = GameObject.Find("Common_Sounds");
		GlobalVariables GlobalVariablesScript = theAreaContainer.GetComponent("GlobalVariables") as GlobalVariables;
		AreaContainerScript AreaContainerScriptScript = theAreaContainer.GetComponent("AreaContainerScript") as AreaContainerScript;
		GetObjectScript GetObjectScriptScript = theAreaContainer.GetComponent("GetObjectScript") as GetObjectScript;
		TextUpdateScript TextUpdateScriptScript = GetObjectScriptScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript") as TextUpdateScript;
		BooleansScript BooleansScriptScript = theAreaContainer.GetComponent("BooleansScript") as BooleansScript;
		GenericPhraseScript GenericPhraseScriptScript = theAreaContainer.GetComponent("GenericPhraseScript") as GenericPhraseScript;
		DefineAllAudioScript DefineAllAudioScriptScript = theCommonSounds.GetComponent("DefineAllAudioScript") as DefineAllAudioScript;
		InventoryActions InventoryActionsScript = theInventory.GetComponent("InventoryActions") as InventoryActions;
		InventoryVisual InventoryVisualScript = theInventory.GetComponent("InventoryVisual") as InventoryVisual;
		
		//Take what needs to be taken here
		if (BooleansScriptScript.CheckStoryElements("ServersAnalyzed") == true && BooleansScriptScript.CheckStoryElements("ServerMaintenanceMiniDiscTaken") == false) {
			Cursor.visible = true;
			TextUpdateScriptScript.ShowTextOutput("This one has information about our servers");
			DefineAllAudioScriptScript.PlayVoiceover("vcoInteract_Library_This_one_has_information_about_our_servers");
			// The flag added here uses the same name the Take check and this branch test, so the
			// disc's pair no longer matches after the grant.
			GlobalVariablesScript.StoryElements.Add("ServerMaintenanceMiniDiscTaken");
			InventoryActionsScript.AddItemToInventory("itm_mini_disc_vxztp_357_server_maintenance");
			InventoryVisualScript.RefreshInventory();
			InventoryVisualScript.ActionsReset();
		}
		else if (BooleansScriptScript.CheckStoryElements("LearnedQuantronicCores") == true && BooleansScriptScript.CheckStoryElements("QuantronicCoresMiniDiscTaken") == false) {
			Cursor.visible = true;
			TextUpdateScriptScript.ShowTextOutput("Quantronic Cores... Quantronic Cores... Here's one about them!");
			DefineAllAudioScriptScript.PlayVoiceover("vcoInteract_Library_Quantronic_Cores_Quantronic_Cores_Heres_one_about_them");
			GlobalVariablesScript.StoryElements.Add("QuantronicCoresMiniDiscTaken");
			InventoryActionsScript.AddItemToInventory("itm_mini_disc_quantum_hardware_manufacturing");
			InventoryVisualScript.RefreshInventory();
			InventoryVisualScript.ActionsReset();
		}
		else if (BooleansScriptScript.CheckStoryElements("TookNeuralEnhancer") == true && BooleansScriptScript.CheckStoryElements("NeuralEnhancerMiniDiscTaken") == false) {
			Cursor.visible = true;
			TextUpdateScriptScript.ShowTextOutput("I hope there is one about Neural Enhancers... yes found it");
			DefineAllAudioScriptScript.PlayVoiceover("vcoInteract_Library_I_hope_there_is_one_about_Neural_Enhancers_yes_found_it");
			GlobalVariablesScript.StoryElements.Add("NeuralEnhancerMiniDiscTaken");
			InventoryActionsScript.AddItemToInventory("itm_mini_disc_brain_stimulating_hardware");
			InventoryVisualScript.RefreshInventory();
			InventoryVisualScript.ActionsReset();
		}
		else if (BooleansScriptScript.CheckStoryElements("BombAndDetonatorTaken") == true && BooleansScriptScript.CheckStoryElements("BombMiniDiscTaken") == false) {
			Cursor.visible = true;
			TextUpdateScriptScript.ShowTextOutput("I need to read something about explosives");
			DefineAllAudioScriptScript.PlayVoiceover("vcoInteract_Library_I_need_to_read_something_about_explosives");
			GlobalVariablesScript.StoryElements.Add("BombMiniDiscTaken");
			InventoryActionsScript.AddItemToInventory("itm_mini_disc_security_minibombs");
			InventoryVisualScript.RefreshInventory();
			InventoryVisualScript.ActionsReset();
		}
		else if (BooleansScriptScript.CheckStoryElements("LearnedAboutSelfDestruct") == true && BooleansScriptScript.CheckStoryElements("AntimatterContainerDiscTaken") == false) {
			Cursor.visible = true;
			TextUpdateScriptScript.ShowTextOutput("Let's see if there is any info about antimatter");
			DefineAllAudioScriptScript.PlayVoiceover("vco_Interact_Library_Let_s_see_if_there_is_any_info_about_antimatter");
			GlobalVariablesScript.StoryElements.Add("AntimatterContainerDiscTaken");
			InventoryActionsScript.AddItemToInventory("itm_mini_disc_antimatter_container");
			InventoryVisualScript.RefreshInventory();
			InventoryVisualScript.ActionsReset();
		}
		else if (BooleansScriptScript.CheckStoryElements("KnowsAboutBunker") == true && BooleansScriptScript.CheckStoryElements("SecretRemoteDiscTaken") == false) {
			Cursor.visible = true;
			TextUpdateScriptScript.ShowTextOutput("Robot Butler was saying about some unique remote, let's check for such thing");
			DefineAllAudioScriptScript.PlayVoiceover("vco_Interact_Library_Robot_Butler_was_saying_about_some_unique_remote_let_s_check_for_such_thing");
			GlobalVariablesScript.StoryElements.Add("SecretRemoteDiscTaken");
			InventoryActionsScript.AddItemToInventory("itm_mini_disc_high_penetrating_remotes");
			InventoryVisualScript.RefreshInventory();
			InventoryVisualScript.ActionsReset();
		}
		else if (BooleansScriptScript.CheckStoryElements("LearnedAboutAntriteCrystalls") == true && BooleansScriptScript.CheckStoryElements("AntriteCrystallsDiscTaken") == false) {
			Cursor.visible = true;
			TextUpdateScriptScript.ShowTextOutput("I have a feeling that reading about those antrite crystalls will help me");
			DefineAllAudioScriptScript.PlayVoiceover("vco_Interact_Library_I_have_a_feeling_that_reading_about_those_antrite_crystalls_will_help_me");
			GlobalVariablesScript.StoryElements.Add("AntriteCrystallsDiscTaken");
			InventoryActionsScript.AddItemToInventory("itm_mini_disc_antrite_crystals");
			InventoryVisualScript.RefreshInventory();
			InventoryVisualScript.ActionsReset();
		}
		else if (BooleansScriptScript.CheckStoryElements("LearnedAboutModernLasers") == true && BooleansScriptScript.CheckStoryElements("ModernLasersDiscTaken") == false) {
			Cursor.visible = true;
			TextUpdateScriptScript.ShowTextOutput("I need to find something about making lasers");
			DefineAllAudioScriptScript.PlayVoiceover("vco_Interact_Library_I_need_to_find_something_about_making_lasers");
			GlobalVariablesScript.StoryElements.Add("ModernLasersDiscTaken");
			InventoryActionsScript.AddItemToInventory("itm_mini_disc_modern_lasers");
			InventoryVisualScript.RefreshInventory();
			InventoryVisualScript.ActionsReset();
		}
		else if (BooleansScriptScript.CheckStoryElements("MustCureRay") == true && BooleansScriptScript.CheckStoryElements("PsychoCureDiscTaken") == false) {
			// In this chain the psychiatric-treatment branch comes before the Reality Incognita
			// one, the reverse of their order in the Take check. With both MustCureRay and
			// ExaminedMayaAda met, the treatment disc is granted first.
			Cursor.visible = true;
			TextUpdateScriptScript.ShowTextOutput("Let's check for psychiatric conditions treatments!");
			DefineAllAudioScriptScript.PlayVoiceover("vco_Interact_Library_Let_s_check_for_psychiatric_conditions_treatments_");
			GlobalVariablesScript.StoryElements.Add("PsychoCureDiscTaken");
			InventoryActionsScript.AddItemToInventory("itm_mini_disc_advanced_psychological_treatments");
			InventoryVisualScript.RefreshInventory();
			InventoryVisualScript.ActionsReset();
		}
		else if (BooleansScriptScript.CheckStoryElements("ExaminedMayaAda") == true && BooleansScriptScript.CheckStoryElements("RealityIncognitaDiscTaken") == false) {
			Cursor.visible = true;
			TextUpdateScriptScript.ShowTextOutput("Let's check for the phrase I saw on Maya's carcass: 'Reality Incognita'");
			DefineAllAudioScriptScript.PlayVoiceover("vco_Interact_Library_Let_s_check_for_the_phrase_I_saw_on_Maya_s_carcass:_Reality_Incognita_");
			GlobalVariablesScript.StoryElements.Add("RealityIncognitaDiscTaken");
			InventoryActionsScript.AddItemToInventory("itm_mini_disc_reality_incognita");
			InventoryVisualScript.RefreshInventory();
			InventoryVisualScript.ActionsReset();
		}
		else if (BooleansScriptScript.CheckStoryElements("LearnedAboutMirrorAlloys") == true && BooleansScriptScript.CheckStoryElements("MirrorAlloysDiscTaken") == false) {
			Cursor.visible = true;
			TextUpdateScriptScript.ShowTextOutput("The Hard-Alloys Press requires something called 'Mirror Alloy', let's check if there is something about it");
			DefineAllAudioScriptScript.PlayVoiceover("vco_Interact_Library_The_Hard-Alloys_Press_requires_something_called_Mirror_Alloy_let_s_check_if_there_is_something_about_it");
			GlobalVariablesScript.StoryElements.Add("MirrorAlloysDiscTaken");
			InventoryActionsScript.AddItemToInventory("itm_mini_disc_mirror_alloys");
			InventoryVisualScript.RefreshInventory();
			InventoryVisualScript.ActionsReset();
		}
		else if (BooleansScriptScript.CheckStoryElements("MustLocateVeles") == true && BooleansScriptScript.CheckStoryElements("VelesDiscTaken") == false) {
			Cursor.visible = true;
			TextUpdateScriptScript.ShowTextOutput("I need to find where Veles HQ are located");
			DefineAllAudioScriptScript.PlayVoiceover("vco_Interact_Library_I_need_to_find_where_Veles_HQ_are_located");
			GlobalVariablesScript.StoryElements.Add("VelesDiscTaken");
			InventoryActionsScript.AddItemToInventory("itm_mini_disc_veles");
			InventoryVisualScript.RefreshInventory();
			InventoryVisualScript.ActionsReset();
		}
	}
	
	/// <summary>
	/// Runs one second after the grant and always unlocks and shows the cursor, ending the search
	/// whether or not a disc was found.
	/// </summary>
	public void  SndLibrary_Searching_among_many_small_plastic_itemsMediaEnded2 (){
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
	}
}
