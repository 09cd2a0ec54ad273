/*
 * Builds and runs the datapad panel: a column of up to fourteen title buttons, one per disc id
 * held in GlobalVariables.Datapad, plus one content page per disc. DefineDatapad fills the English
 * and Russian title tables keyed by disc id and stores the fourteen button objects in
 * DatapadButtons. It has to run before ShowDatapad, which looks titles up in those tables, and
 * before the mouse handlers, which index DatapadButtons. LoadMe and ShowDatapad hide every button,
 * then show one per disc in list order with its title in the current language, and return to the
 * main list page. The mouse handlers use GlobalVariables.ThisDatapadButton, a 1-based slot number,
 * to highlight a title, open its page, record story elements and switch the page labels to the
 * current language.
 */
using UnityEngine.UI;
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using System.Linq;

public class AreaDatapadGlobalMainScript : MonoBehaviour
{
	public void DefineDatapad ()	
	{
		// Every method starts by finding these shared objects by name. GameObject.Find returns
		// only active objects and returns null when nothing matches, so the GetComponent calls
		// below throw a NullReferenceException if any of these objects is missing or inactive.
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject goInventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");

		GlobalVariables thisGlobalVariablesScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript thisAreaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript thisGetObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript thisTextUpdateScript = thisGetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript thisBooleansScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript thisGenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript thisDefineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryVisual thisInventoryVisual = goInventory.GetComponent<InventoryVisual> ();
		InventoryActions thisInventoryActions = goInventory.GetComponent<InventoryActions> ();

		// English titles keyed by the disc id stored in Datapad. ShowDatapad reads this table with
		// the indexer for every held id, so each id that can enter Datapad needs an entry here.
		// DatapadGenericMouseClick matches the exact title text shown on a button, so changing a
		// title here also means changing the string it is compared with there. Adding a key that
		// is already present throws for the standard dictionary types, so calling this method a
		// second time on the same GlobalVariables fails at this first Add.
		thisGlobalVariablesScript.DatapadInfo.Add ("itm_mini_disc_modern_locks", "Modern Locks");
		thisGlobalVariablesScript.DatapadInfo.Add ("itm_mini_disc_safety_at_reactor_operation", "Safety at Reactor Operation");
		thisGlobalVariablesScript.DatapadInfo.Add ("itm_mini_disc_vxztp_357_server_maintenance", "VXZTP-357 Server Maintenance");
		thisGlobalVariablesScript.DatapadInfo.Add ("itm_mini_disc_quantum_hardware_manufacturing", "Quantum Hardware Manufacturing");
		thisGlobalVariablesScript.DatapadInfo.Add ("itm_mini_disc_brain_stimulating_hardware", "Brain Stimulating Hardware");
		thisGlobalVariablesScript.DatapadInfo.Add ("itm_mini_disc_security_minibombs", "Security MiniBombs");
		thisGlobalVariablesScript.DatapadInfo.Add ("itm_mini_disc_antimatter_container", "Antimatter Container");
		thisGlobalVariablesScript.DatapadInfo.Add ("itm_mini_disc_high_penetrating_remotes", "High Penetrating Remotes");
		thisGlobalVariablesScript.DatapadInfo.Add ("itm_mini_disc_antrite_crystals", "Antrite Crystals");
		thisGlobalVariablesScript.DatapadInfo.Add ("itm_mini_disc_modern_lasers", "Modern Lasers");
		thisGlobalVariablesScript.DatapadInfo.Add ("itm_mini_disc_advanced_psychological_treatments", "Advanced Psychological Treatments");
		thisGlobalVariablesScript.DatapadInfo.Add ("itm_mini_disc_reality_incognita", "Reality Incognita");
		thisGlobalVariablesScript.DatapadInfo.Add ("itm_mini_disc_mirror_alloys", "Mirror Alloys");
		thisGlobalVariablesScript.DatapadInfo.Add ("itm_mini_disc_veles", "The 'Veles' Corporation");
		// Russian titles use the same keys as the English table, so the two tables must stay in
		// step. The Russian branch of ShowDatapad reads only this table, and
		// DatapadGenericMouseClick compares each Russian string here as the second half of its
		// title checks.
		thisGlobalVariablesScript.DatapadInfoRus.Add ("itm_mini_disc_modern_locks", "Современные замки");
		thisGlobalVariablesScript.DatapadInfoRus.Add ("itm_mini_disc_safety_at_reactor_operation", "Безопасность при работе с реактором");
		thisGlobalVariablesScript.DatapadInfoRus.Add ("itm_mini_disc_vxztp_357_server_maintenance", "Эксплуатация сервера VXZTP-357");
		thisGlobalVariablesScript.DatapadInfoRus.Add ("itm_mini_disc_quantum_hardware_manufacturing", "Изготовление квантового оборудования");
		thisGlobalVariablesScript.DatapadInfoRus.Add ("itm_mini_disc_brain_stimulating_hardware", "Средства для стимуляции работы мозга");
		thisGlobalVariablesScript.DatapadInfoRus.Add ("itm_mini_disc_security_minibombs", "Мини-бомбы безопасности");
		thisGlobalVariablesScript.DatapadInfoRus.Add ("itm_mini_disc_antimatter_container", "Контейнер Для Антивещества");
		thisGlobalVariablesScript.DatapadInfoRus.Add ("itm_mini_disc_high_penetrating_remotes", "Пульты интенсивного проникновения");
		thisGlobalVariablesScript.DatapadInfoRus.Add ("itm_mini_disc_antrite_crystals", "Антритовые Кристаллы");
		thisGlobalVariablesScript.DatapadInfoRus.Add ("itm_mini_disc_modern_lasers", "Современные Лазеры");
		thisGlobalVariablesScript.DatapadInfoRus.Add ("itm_mini_disc_advanced_psychological_treatments", "Продвинутые Психотропные Средства");
		thisGlobalVariablesScript.DatapadInfoRus.Add ("itm_mini_disc_reality_incognita", "Реалити Инкогнита");
		thisGlobalVariablesScript.DatapadInfoRus.Add ("itm_mini_disc_mirror_alloys", "Зеркальные Сплавы");
		thisGlobalVariablesScript.DatapadInfoRus.Add ("itm_mini_disc_veles", "Корпорация 'Велес'");

		// The fourteen slots are fixed scene objects fetched by name. Fourteen is also the most
		// titles ShowDatapad can display, which matches the fourteen entries in each title table
		// above.
		GameObject btnDatapad1 = thisGetObjectScript.GetDatapadButton ("btnDatapad1"); 
		GameObject btnDatapad2 = thisGetObjectScript.GetDatapadButton ("btnDatapad2"); 
		GameObject btnDatapad3 = thisGetObjectScript.GetDatapadButton ("btnDatapad3"); 
		GameObject btnDatapad4 = thisGetObjectScript.GetDatapadButton ("btnDatapad4"); 
		GameObject btnDatapad5 = thisGetObjectScript.GetDatapadButton ("btnDatapad5"); 
		GameObject btnDatapad6 = thisGetObjectScript.GetDatapadButton ("btnDatapad6"); 
		GameObject btnDatapad7 = thisGetObjectScript.GetDatapadButton ("btnDatapad7"); 
		GameObject btnDatapad8 = thisGetObjectScript.GetDatapadButton ("btnDatapad8"); 
		GameObject btnDatapad9 = thisGetObjectScript.GetDatapadButton ("btnDatapad9"); 
		GameObject btnDatapad10 = thisGetObjectScript.GetDatapadButton ("btnDatapad10"); 
		GameObject btnDatapad11 = thisGetObjectScript.GetDatapadButton ("btnDatapad11"); 
		GameObject btnDatapad12 = thisGetObjectScript.GetDatapadButton ("btnDatapad12"); 
		GameObject btnDatapad13 = thisGetObjectScript.GetDatapadButton ("btnDatapad13"); 
		GameObject btnDatapad14 = thisGetObjectScript.GetDatapadButton ("btnDatapad14"); 
		// The buttons are appended in slot order, so DatapadButtons[0] is btnDatapad1 and slot n
		// sits at index n - 1. The mouse-enter and click handlers rely on this order when they map
		// ThisDatapadButton to a button. A second call appends fourteen more entries, which makes
		// the list longer than the number of slots.
		thisGlobalVariablesScript.DatapadButtons.Add (btnDatapad1);
		thisGlobalVariablesScript.DatapadButtons.Add (btnDatapad2);
		thisGlobalVariablesScript.DatapadButtons.Add (btnDatapad3);
		thisGlobalVariablesScript.DatapadButtons.Add (btnDatapad4);
		thisGlobalVariablesScript.DatapadButtons.Add (btnDatapad5);
		thisGlobalVariablesScript.DatapadButtons.Add (btnDatapad6);
		thisGlobalVariablesScript.DatapadButtons.Add (btnDatapad7);
		thisGlobalVariablesScript.DatapadButtons.Add (btnDatapad8);
		thisGlobalVariablesScript.DatapadButtons.Add (btnDatapad9);
		thisGlobalVariablesScript.DatapadButtons.Add (btnDatapad10);
		thisGlobalVariablesScript.DatapadButtons.Add (btnDatapad11);
		thisGlobalVariablesScript.DatapadButtons.Add (btnDatapad12);
		thisGlobalVariablesScript.DatapadButtons.Add (btnDatapad13);
		thisGlobalVariablesScript.DatapadButtons.Add (btnDatapad14);
	}	
	
	/// <summary>
	/// Rebuilds the visible title list from the Datapad contents and returns the panel to its main
	/// page. Every slot is hidden first, and then one slot is shown per held disc. For example,
	/// with three disc ids, slots 1 to 3 get the titles for ids [0], [1] and [2], and slots 4 to 14
	/// stay hidden, so a slot left over from an earlier, longer list does not remain on screen. Ids
	/// beyond the fourteenth are not displayed.
	/// </summary>
	public void ShowDatapad ()	
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject goInventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");

		GlobalVariables thisGlobalVariablesScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript thisAreaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript thisGetObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript thisTextUpdateScript = thisGetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript thisBooleansScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript thisGenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript thisDefineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryVisual thisInventoryVisual = goInventory.GetComponent<InventoryVisual> ();
		InventoryActions thisInventoryActions = goInventory.GetComponent<InventoryActions> ();


		// Logs how many discs are held each time the panel is shown.
		Debug.Log (thisGlobalVariablesScript.Datapad.Count);

		thisGlobalVariablesScript.areaDatapad.SetActive (true);

		// The titles are read from a snapshot array, so the index checks below work against one
		// fixed length.
		string[] stringArrdatapad = thisGlobalVariablesScript.Datapad.ToArray ();

		// The slots are fetched by name here rather than read from DatapadButtons, so this method
		// does not depend on the order or length of that list.
		GameObject btnDatapad1 = thisGetObjectScript.GetDatapadButton ("btnDatapad1"); 
		GameObject btnDatapad2 = thisGetObjectScript.GetDatapadButton ("btnDatapad2"); 
		GameObject btnDatapad3 = thisGetObjectScript.GetDatapadButton ("btnDatapad3"); 
		GameObject btnDatapad4 = thisGetObjectScript.GetDatapadButton ("btnDatapad4"); 
		GameObject btnDatapad5 = thisGetObjectScript.GetDatapadButton ("btnDatapad5"); 
		GameObject btnDatapad6 = thisGetObjectScript.GetDatapadButton ("btnDatapad6"); 
		GameObject btnDatapad7 = thisGetObjectScript.GetDatapadButton ("btnDatapad7"); 
		GameObject btnDatapad8 = thisGetObjectScript.GetDatapadButton ("btnDatapad8"); 
		GameObject btnDatapad9 = thisGetObjectScript.GetDatapadButton ("btnDatapad9"); 
		GameObject btnDatapad10 = thisGetObjectScript.GetDatapadButton ("btnDatapad10"); 
		GameObject btnDatapad11 = thisGetObjectScript.GetDatapadButton ("btnDatapad11"); 
		GameObject btnDatapad12 = thisGetObjectScript.GetDatapadButton ("btnDatapad12"); 
		GameObject btnDatapad13 = thisGetObjectScript.GetDatapadButton ("btnDatapad13"); 
		GameObject btnDatapad14 = thisGetObjectScript.GetDatapadButton ("btnDatapad14"); 
		// All fourteen slots are hidden before any are shown. Without this step, a slot filled on
		// an earlier call would stay visible after the Datapad list got shorter.
		btnDatapad1.SetActive (false);
		btnDatapad2.SetActive (false);
		btnDatapad3.SetActive (false);
		btnDatapad4.SetActive (false);
		btnDatapad5.SetActive (false);
		btnDatapad6.SetActive (false);
		btnDatapad7.SetActive (false);
		btnDatapad8.SetActive (false);
		btnDatapad9.SetActive (false);
		btnDatapad10.SetActive (false);
		btnDatapad11.SetActive (false);
		btnDatapad12.SetActive (false);
		btnDatapad13.SetActive (false);
		btnDatapad14.SetActive (false);

		// The language is matched as an exact string. For any value other than "English" or
		// "Russian", every slot stays hidden, but the page reset at the end of this method still
		// runs.
		if (thisGlobalVariablesScript.Language == "English") {

			// Each block is guarded by the array length, so index n - 1 is read only when at least
			// n discs exist. The indexer throws if that disc id has no entry in DatapadInfo.
			if (stringArrdatapad.Length >= 1) {
				btnDatapad1.SetActive (true);
				Text btnDatapad1Text = btnDatapad1.GetComponent<Text> ();
				btnDatapad1Text.text = thisGlobalVariablesScript.DatapadInfo[stringArrdatapad [0]];
			}

			if (stringArrdatapad.Length >= 2) {
				btnDatapad2.SetActive (true);
				Text btnDatapad2Text = btnDatapad2.GetComponent<Text> ();
				btnDatapad2Text.text = thisGlobalVariablesScript.DatapadInfo[stringArrdatapad [1]];
			}

			if (stringArrdatapad.Length >= 3) {
				btnDatapad3.SetActive (true);
				Text btnDatapad3Text = btnDatapad3.GetComponent<Text> ();
				btnDatapad3Text.text = thisGlobalVariablesScript.DatapadInfo[stringArrdatapad [2]];
			}

			if (stringArrdatapad.Length >= 4) {
				btnDatapad4.SetActive (true);
				Text btnDatapad4Text = btnDatapad4.GetComponent<Text> ();
				btnDatapad4Text.text = thisGlobalVariablesScript.DatapadInfo[stringArrdatapad [3]];
			}

			if (stringArrdatapad.Length >= 5) {
				btnDatapad5.SetActive (true);
				Text btnDatapad5Text = btnDatapad5.GetComponent<Text> ();
				btnDatapad5Text.text = thisGlobalVariablesScript.DatapadInfo[stringArrdatapad [4]];
			}

			if (stringArrdatapad.Length >= 6) {
				btnDatapad6.SetActive (true);
				Text btnDatapad6Text = btnDatapad6.GetComponent<Text> ();
				btnDatapad6Text.text = thisGlobalVariablesScript.DatapadInfo[stringArrdatapad [5]];
			}

			if (stringArrdatapad.Length >= 7) {
				btnDatapad7.SetActive (true);
				Text btnDatapad7Text = btnDatapad7.GetComponent<Text> ();
				btnDatapad7Text.text = thisGlobalVariablesScript.DatapadInfo[stringArrdatapad [6]];
			}

			if (stringArrdatapad.Length >= 8) {
				btnDatapad8.SetActive (true);
				Text btnDatapad8Text = btnDatapad8.GetComponent<Text> ();
				btnDatapad8Text.text = thisGlobalVariablesScript.DatapadInfo[stringArrdatapad [7]];
			}

			if (stringArrdatapad.Length >= 9) {
				btnDatapad9.SetActive (true);
				Text btnDatapad9Text = btnDatapad9.GetComponent<Text> ();
				btnDatapad9Text.text = thisGlobalVariablesScript.DatapadInfo[stringArrdatapad [8]];
			}

			if (stringArrdatapad.Length >= 10) {
				btnDatapad10.SetActive (true);
				Text btnDatapad10Text = btnDatapad10.GetComponent<Text> ();
				btnDatapad10Text.text = thisGlobalVariablesScript.DatapadInfo[stringArrdatapad [9]];
			}

			if (stringArrdatapad.Length >= 11) {
				btnDatapad11.SetActive (true);
				Text btnDatapad11Text = btnDatapad11.GetComponent<Text> ();
				btnDatapad11Text.text = thisGlobalVariablesScript.DatapadInfo[stringArrdatapad [10]];
			}

			if (stringArrdatapad.Length >= 12) {
				btnDatapad12.SetActive (true);
				Text btnDatapad12Text = btnDatapad12.GetComponent<Text> ();
				btnDatapad12Text.text = thisGlobalVariablesScript.DatapadInfo[stringArrdatapad [11]];
			}

			if (stringArrdatapad.Length >= 13) {
				btnDatapad13.SetActive (true);
				Text btnDatapad13Text = btnDatapad13.GetComponent<Text> ();
				btnDatapad13Text.text = thisGlobalVariablesScript.DatapadInfo[stringArrdatapad [12]];
			}

			if (stringArrdatapad.Length >= 14) {
				btnDatapad14.SetActive (true);
				Text btnDatapad14Text = btnDatapad14.GetComponent<Text> ();
				btnDatapad14Text.text = thisGlobalVariablesScript.DatapadInfo[stringArrdatapad [13]];
			}


		} else if (thisGlobalVariablesScript.Language == "Russian") {

			if (stringArrdatapad.Length >= 1) {
				btnDatapad1.SetActive (true);
				Text btnDatapad1Text = btnDatapad1.GetComponent<Text> ();
				btnDatapad1Text.text = thisGlobalVariablesScript.DatapadInfoRus[stringArrdatapad [0]];
			}

			if (stringArrdatapad.Length >= 2) {
				btnDatapad2.SetActive (true);
				Text btnDatapad2Text = btnDatapad2.GetComponent<Text> ();
				btnDatapad2Text.text = thisGlobalVariablesScript.DatapadInfoRus[stringArrdatapad [1]];
			}

			if (stringArrdatapad.Length >= 3) {
				btnDatapad3.SetActive (true);
				Text btnDatapad3Text = btnDatapad3.GetComponent<Text> ();
				btnDatapad3Text.text = thisGlobalVariablesScript.DatapadInfoRus[stringArrdatapad [2]];
			}

			if (stringArrdatapad.Length >= 4) {
				btnDatapad4.SetActive (true);
				Text btnDatapad4Text = btnDatapad4.GetComponent<Text> ();
				btnDatapad4Text.text = thisGlobalVariablesScript.DatapadInfoRus[stringArrdatapad [3]];
			}

			if (stringArrdatapad.Length >= 5) {
				btnDatapad5.SetActive (true);
				Text btnDatapad5Text = btnDatapad5.GetComponent<Text> ();
				btnDatapad5Text.text = thisGlobalVariablesScript.DatapadInfoRus[stringArrdatapad [4]];
			}

			if (stringArrdatapad.Length >= 6) {
				btnDatapad6.SetActive (true);
				Text btnDatapad6Text = btnDatapad6.GetComponent<Text> ();
				btnDatapad6Text.text = thisGlobalVariablesScript.DatapadInfoRus[stringArrdatapad [5]];
			}

			if (stringArrdatapad.Length >= 7) {
				btnDatapad7.SetActive (true);
				Text btnDatapad7Text = btnDatapad7.GetComponent<Text> ();
				btnDatapad7Text.text = thisGlobalVariablesScript.DatapadInfoRus[stringArrdatapad [6]];
			}

			if (stringArrdatapad.Length >= 8) {
				btnDatapad8.SetActive (true);
				Text btnDatapad8Text = btnDatapad8.GetComponent<Text> ();
				btnDatapad8Text.text = thisGlobalVariablesScript.DatapadInfoRus[stringArrdatapad [7]];
			}

			if (stringArrdatapad.Length >= 9) {
				btnDatapad9.SetActive (true);
				Text btnDatapad9Text = btnDatapad9.GetComponent<Text> ();
				btnDatapad9Text.text = thisGlobalVariablesScript.DatapadInfoRus[stringArrdatapad [8]];
			}

			if (stringArrdatapad.Length >= 10) {
				btnDatapad10.SetActive (true);
				Text btnDatapad10Text = btnDatapad10.GetComponent<Text> ();
				btnDatapad10Text.text = thisGlobalVariablesScript.DatapadInfoRus[stringArrdatapad [9]];
			}

			if (stringArrdatapad.Length >= 11) {
				btnDatapad11.SetActive (true);
				Text btnDatapad11Text = btnDatapad11.GetComponent<Text> ();
				btnDatapad11Text.text = thisGlobalVariablesScript.DatapadInfoRus[stringArrdatapad [10]];
			}

			if (stringArrdatapad.Length >= 12) {
				btnDatapad12.SetActive (true);
				Text btnDatapad12Text = btnDatapad12.GetComponent<Text> ();
				btnDatapad12Text.text = thisGlobalVariablesScript.DatapadInfoRus[stringArrdatapad [11]];
			}

			if (stringArrdatapad.Length >= 13) {
				btnDatapad13.SetActive (true);
				Text btnDatapad13Text = btnDatapad13.GetComponent<Text> ();
				btnDatapad13Text.text = thisGlobalVariablesScript.DatapadInfoRus[stringArrdatapad [12]];
			}

			if (stringArrdatapad.Length >= 14) {
				btnDatapad14.SetActive (true);
				Text btnDatapad14Text = btnDatapad14.GetComponent<Text> ();
				btnDatapad14Text.text = thisGlobalVariablesScript.DatapadInfoRus[stringArrdatapad [13]];
			}

		}

		// Shows the main list page and hides all fourteen content pages, so reopening the datapad
		// always starts at the list rather than at the last page read. Each page name here is also
		// switched on by one title branch in DatapadGenericMouseClick.
		thisGetObjectScript.GetDatapadObject ("areaDatapadMain").SetActive (true);
		thisGetObjectScript.GetDatapadObject ("areaDatapadModernLocks").SetActive (false);
		thisGetObjectScript.GetDatapadObject ("areaDatapadQuantumBrainStimulatingHardware").SetActive (false);
		thisGetObjectScript.GetDatapadObject ("areaDatapadQuantumHardwareManufacturing").SetActive (false);
		thisGetObjectScript.GetDatapadObject ("areaDatapadReactorOperation").SetActive (false);
		thisGetObjectScript.GetDatapadObject ("areaDatapadSecurityMiniBombs").SetActive (false);
		thisGetObjectScript.GetDatapadObject ("areaDatapadServerMaintenance").SetActive (false);
		thisGetObjectScript.GetDatapadObject ("areaDatapadAntimatterContainer").SetActive (false);
		thisGetObjectScript.GetDatapadObject ("areaDatapadHighPenetratingRemotes").SetActive (false);
		thisGetObjectScript.GetDatapadObject ("areaDatapadAntriteCrystals").SetActive (false);
		thisGetObjectScript.GetDatapadObject ("areaDatapadModernLasers").SetActive (false);
		thisGetObjectScript.GetDatapadObject ("areaDatapadAdvancedPsychologicalTreatments").SetActive (false);
		thisGetObjectScript.GetDatapadObject ("areaDatapadRealityIncognita").SetActive (false);
		thisGetObjectScript.GetDatapadObject ("areaDatapadMirrorAlloys").SetActive (false);
		thisGetObjectScript.GetDatapadObject ("areaDatapadVeles").SetActive (false);
	}

	/// <summary>
	/// Entry point that hides the fourteen slots found through GetDatapadObject and then hands over
	/// to ShowDatapad. ShowDatapad hides the slots again through GetDatapadButton before it shows
	/// and fills one slot per held disc.
	/// </summary>
	public void LoadMe ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables thisGlobalVariablesScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript thisAreaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript thisGetObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript thisTextUpdateScript = thisGetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript thisBooleansScript = areaContainer.GetComponent<BooleansScript> ();

		// The snapshot taken here is not used further in this method; ShowDatapad takes its own
		// copy.
		string[] stringArrdatapad = thisGlobalVariablesScript.Datapad.ToArray ();

		GameObject btnDatapad1 = thisGetObjectScript.GetDatapadObject ("btnDatapad1"); 
		GameObject btnDatapad2 = thisGetObjectScript.GetDatapadObject ("btnDatapad2"); 
		GameObject btnDatapad3 = thisGetObjectScript.GetDatapadObject ("btnDatapad3"); 
		GameObject btnDatapad4 = thisGetObjectScript.GetDatapadObject ("btnDatapad4"); 
		GameObject btnDatapad5 = thisGetObjectScript.GetDatapadObject ("btnDatapad5"); 
		GameObject btnDatapad6 = thisGetObjectScript.GetDatapadObject ("btnDatapad6"); 
		GameObject btnDatapad7 = thisGetObjectScript.GetDatapadObject ("btnDatapad7"); 
		GameObject btnDatapad8 = thisGetObjectScript.GetDatapadObject ("btnDatapad8"); 
		GameObject btnDatapad9 = thisGetObjectScript.GetDatapadObject ("btnDatapad9"); 
		GameObject btnDatapad10 = thisGetObjectScript.GetDatapadObject ("btnDatapad10"); 
		GameObject btnDatapad11 = thisGetObjectScript.GetDatapadObject ("btnDatapad11"); 
		GameObject btnDatapad12 = thisGetObjectScript.GetDatapadObject ("btnDatapad12"); 
		GameObject btnDatapad13 = thisGetObjectScript.GetDatapadObject ("btnDatapad13"); 
		GameObject btnDatapad14 = thisGetObjectScript.GetDatapadObject ("btnDatapad14"); 
		btnDatapad1.SetActive (false);
		btnDatapad2.SetActive (false);
		btnDatapad3.SetActive (false);
		btnDatapad4.SetActive (false);
		btnDatapad5.SetActive (false);
		btnDatapad6.SetActive (false);
		btnDatapad7.SetActive (false);
		btnDatapad8.SetActive (false);
		btnDatapad9.SetActive (false);
		btnDatapad10.SetActive (false);
		btnDatapad11.SetActive (false);
		btnDatapad12.SetActive (false);
		btnDatapad13.SetActive (false);
		btnDatapad14.SetActive (false);


		ShowDatapad ();


	}

	/// <summary>
	/// Colours only the button in the slot given by ThisDatapadButton blue. Slot n maps to
	/// DatapadButtons[n - 1]; for example, a value of 3 turns btnDatapad3 blue. A value of 0, a
	/// negative value or a value above the list length matches no i, so nothing changes. If
	/// DatapadButtons is empty because DefineDatapad has not run, the loop does nothing.
	/// </summary>
	public void DatapadGenericMouseEnter() {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject goInventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");

		GlobalVariables thisGlobalVariablesScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript thisAreaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript thisGetObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript thisTextUpdateScript = thisGetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript thisBooleansScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript thisGenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript thisDefineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryVisual thisInventoryVisual = goInventory.GetComponent<InventoryVisual> ();
		InventoryActions thisInventoryActions = goInventory.GetComponent<InventoryActions> ();



		GameObject[] datapadButtons = thisGlobalVariablesScript.DatapadButtons.ToArray ();


		// The loop counts from 1 so that i compares directly with the 1-based ThisDatapadButton;
		// the array access subtracts one to get the index.
		for (int i = 1; i <= datapadButtons.Length; i++) {
			if (i == thisGlobalVariablesScript.ThisDatapadButton) {
				Text btntext = datapadButtons [i - 1].GetComponent<Text> ();
				btntext.color = Color.blue;
			}
		}
	}

	/// <summary>
	/// Opens the content page for the clicked slot and records what reading that disc teaches. The
	/// page is chosen by the button's displayed text rather than by the disc id, so the result
	/// depends on ShowDatapad having written the title in the current language. Each title is
	/// compared with both its English and Russian spelling from DefineDatapad, and only an exact
	/// match opens a page.
	/// </summary>
	public void DatapadGenericMouseClick() {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject goInventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");

		GlobalVariables thisGlobalVariablesScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript thisAreaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript thisGetObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript thisTextUpdateScript = thisGetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript thisBooleansScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript thisGenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript thisDefineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryVisual thisInventoryVisual = goInventory.GetComponent<InventoryVisual> ();
		InventoryActions thisInventoryActions = goInventory.GetComponent<InventoryActions> ();

		GameObject[] datapadButtons = thisGlobalVariablesScript.DatapadButtons.ToArray ();


		for (int i = 1; i <= datapadButtons.Length; i++) {
			if (i == thisGlobalVariablesScript.ThisDatapadButton) {
				// The main list is hidden before the title is matched. If the text matches no
				// branch below, the panel is left showing neither the list nor any content page.
				thisGetObjectScript.GetDatapadObject ("areaDatapadMain").SetActive (false);

				// This reads whatever text the Text component currently holds. A slot that
				// ShowDatapad never filled still carries its scene text, which then goes through
				// the same comparisons.
				string title = datapadButtons [i - 1].GetComponent<Text> ().text;


				// Reading this disc adds two story elements. StoryElements gets a new Add on every
				// click, and nothing here checks whether the element is already present.
				if (title == "Modern Locks" || title == "Современные замки") {
					thisGlobalVariablesScript.StoryElements.Add ("LearnedToCraftSkeletonKey");
					thisGlobalVariablesScript.StoryElements.Add ("LearnedToExtractXenride");
					thisGetObjectScript.GetDatapadObject ("areaDatapadModernLocks").SetActive (true);


				}

				// This title opens its page but records no story element.
				if (title == "Safety at Reactor Operation" || title == "Безопасность при работе с реактором") {
					
					thisGetObjectScript.GetDatapadObject ("areaDatapadReactorOperation").SetActive (true);



				}

				// Each branch below follows the same pattern: add one story element, then show the
				// page for that title. The pages are not hidden again here, so this relies on
				// ShowDatapad having hidden all of them when the panel was opened.
				if (title == "VXZTP-357 Server Maintenance" || title == "Эксплуатация сервера VXZTP-357") {
					thisGlobalVariablesScript.StoryElements.Add ("LearnedQuantronicCores");
					thisGetObjectScript.GetDatapadObject ("areaDatapadServerMaintenance").SetActive (true);


				}

				if (title == "Quantum Hardware Manufacturing" || title == "Изготовление квантового оборудования") {
					thisGlobalVariablesScript.StoryElements.Add ("LearnedToCraftQuantronicCore");
					thisGetObjectScript.GetDatapadObject ("areaDatapadQuantumHardwareManufacturing").SetActive (true);


				}

				if (title == "Brain Stimulating Hardware" || title == "Средства для стимуляции работы мозга") {
					thisGlobalVariablesScript.StoryElements.Add ("LearnedToExtractPostrium");
					thisGetObjectScript.GetDatapadObject ("areaDatapadQuantumBrainStimulatingHardware").SetActive (true);



				}

				if (title == "Security MiniBombs" || title == "Мини-бомбы безопасности") {
					thisGlobalVariablesScript.StoryElements.Add ("LearnedToUseBomb");
					thisGetObjectScript.GetDatapadObject ("areaDatapadSecurityMiniBombs").SetActive (true);



				}

				// Reading this disc also adds two story elements, as Modern Locks does.
				if (title == "Antimatter Container" || title == "Контейнер Для Антивещества") {
					thisGlobalVariablesScript.StoryElements.Add ("LearnedToCraftAntimatterContainer");
					thisGlobalVariablesScript.StoryElements.Add ("LearnedToExtractVarazium");
					thisGetObjectScript.GetDatapadObject ("areaDatapadAntimatterContainer").SetActive (true);



				}

				// The element name added here is spelled "Crystalls".
				// AreaDatapadHighPenetratingRemotesScript checks this exact string, so both places
				// must keep the same spelling.
				if (title == "High Penetrating Remotes" || title == "Пульты интенсивного проникновения") {
					thisGlobalVariablesScript.StoryElements.Add ("LearnedAboutAntriteCrystalls");
					thisGetObjectScript.GetDatapadObject ("areaDatapadHighPenetratingRemotes").SetActive (true);



				}

				// The element added under this title names modern lasers rather than antrite
				// crystals. The Modern Lasers branch below adds a different element.
				if (title == "Antrite Crystals" || title == "Антритовые Кристаллы") {
					thisGlobalVariablesScript.StoryElements.Add ("LearnedAboutModernLasers");
					thisGetObjectScript.GetDatapadObject ("areaDatapadAntriteCrystals").SetActive (true);



				}

				if (title == "Modern Lasers" || title == "Современные Лазеры") {
					thisGlobalVariablesScript.StoryElements.Add ("LearnedToCraftWallCuttingLaser");
					thisGetObjectScript.GetDatapadObject ("areaDatapadModernLasers").SetActive (true);



				}

				if (title == "Advanced Psychological Treatments" || title == "Продвинутые Психотропные Средства") {
					thisGlobalVariablesScript.StoryElements.Add ("LearnedToCraftCure");
					thisGetObjectScript.GetDatapadObject ("areaDatapadAdvancedPsychologicalTreatments").SetActive (true);



				}

				if (title == "Reality Incognita" || title == "Реалити Инкогнита") {
					thisGlobalVariablesScript.StoryElements.Add ("LearnedAboutRealityIncognita");
					thisGetObjectScript.GetDatapadObject ("areaDatapadRealityIncognita").SetActive (true);


				}				

				// This branch also writes the element name to the console before adding it.
				// AreaDatapadMirrorAlloysScript checks for the same string.
				if (title == "Mirror Alloys" || title == "Зеркальные Сплавы") {
					Debug.Log ("LearnedToCraftMirrorAlloys");
					thisGlobalVariablesScript.StoryElements.Add ("LearnedToCraftMirrorAlloys");
					thisGetObjectScript.GetDatapadObject ("areaDatapadMirrorAlloys").SetActive (true);


				}
					

				if (title == "The 'Veles' Corporation" || title == "Корпорация 'Велес'") {
					thisGlobalVariablesScript.StoryElements.Add ("KnowsVelesLocation");
					thisGetObjectScript.GetDatapadObject ("areaDatapadVeles").SetActive (true);


				}
					

			}
		}


		// Label names are tried from lblDatapadText1 to lblDatapadText999, each with a "RUS" twin.
		// The scene's datapad labels are gathered once, including inactive ones, so a label already
		// hidden can be turned back on here and each name is searched among the labels alone.
		Transform[] datapadLabels = Resources.FindObjectsOfTypeAll<Transform> ().Where (t => t.gameObject.scene.IsValid () && t.name.StartsWith ("lblDatapadText")).ToArray ();
		// After the page switch, every numbered label is set to match the current language,
		// whichever page was opened. For example, at i = 7 in English, lblDatapadText7 is shown
		// and lblDatapadText7RUS is hidden. A number with no label of that name is skipped by the
		// null check. Each pass can scan the whole label array up to four times, so a full run
		// costs at most 999 × 4 linear searches. For any language value other than English or
		// Russian, no label changes.
		if (thisGlobalVariablesScript.Language == "English") {
			for (int i = 1; i < 1000; i++) {

				string keyValueEng = "lblDatapadText" + i.ToString ();
				string keyValueRus = "lblDatapadText" + i.ToString () + "RUS";

				if (FindLabel (datapadLabels, keyValueEng) != null) {
					// The search runs a second time here instead of reusing the first result, so
					// each label can cost two searches.
					FindLabel (datapadLabels, keyValueEng).SetActive (true);

				}
				if (FindLabel (datapadLabels, keyValueRus) != null) {
					FindLabel (datapadLabels, keyValueRus).SetActive (false);
				}

			}
		}

		// Mirror of the English branch: the English labels are hidden and their RUS twins shown.
		if (thisGlobalVariablesScript.Language == "Russian") {
			// The loop covers the same 1 to 999 range as the English branch, so a label numbered
			// above 999 is never switched in either language.
			for (int i = 1; i < 1000; i++) {

				string keyValueEng = "lblDatapadText" + i.ToString ();
				string keyValueRus = "lblDatapadText" + i.ToString () + "RUS";

				if (FindLabel (datapadLabels, keyValueEng) != null) {
					FindLabel (datapadLabels, keyValueEng).SetActive (false);

				}
				if (FindLabel (datapadLabels, keyValueRus) != null) {
					FindLabel (datapadLabels, keyValueRus).SetActive (true);
				}

			}
		}
	}


	/// <summary>
	/// Linear search over the gathered labels. It returns the GameObject of the first Transform
	/// whose name equals labelName exactly; the comparison is ordinal and case-sensitive. It
	/// returns null when none matches. If two labels share a name, only the one earlier in the
	/// array is found and toggled, and the other keeps its state.
	/// </summary>
	private GameObject FindLabel (Transform[] labels, string labelName) {
		foreach (Transform label in labels) {
			if (label.name == labelName) {
				return label.gameObject;
			}
		}
		return null;
	}

	/// <summary>
	/// Resets all fourteen slot labels to black, whichever one the mouse left and whether or not
	/// the slot is currently shown. The slots are fetched by name through GetDatapadButton rather
	/// than through DatapadButtons, so this works even if that list is empty. Black is the colour
	/// each title returns to after DatapadGenericMouseEnter turns it blue.
	/// </summary>
	public void DatapadGenericMouseLeave() {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject goInventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");

		GlobalVariables thisGlobalVariablesScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript thisAreaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript thisGetObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript thisTextUpdateScript = thisGetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript thisBooleansScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript thisGenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript thisDefineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryVisual thisInventoryVisual = goInventory.GetComponent<InventoryVisual> ();
		InventoryActions thisInventoryActions = goInventory.GetComponent<InventoryActions> ();
		GameObject btnDatapad1 = thisGetObjectScript.GetDatapadButton ("btnDatapad1"); 
		GameObject btnDatapad2 = thisGetObjectScript.GetDatapadButton ("btnDatapad2"); 
		GameObject btnDatapad3 = thisGetObjectScript.GetDatapadButton ("btnDatapad3"); 
		GameObject btnDatapad4 = thisGetObjectScript.GetDatapadButton ("btnDatapad4"); 
		GameObject btnDatapad5 = thisGetObjectScript.GetDatapadButton ("btnDatapad5"); 
		GameObject btnDatapad6 = thisGetObjectScript.GetDatapadButton ("btnDatapad6"); 
		GameObject btnDatapad7 = thisGetObjectScript.GetDatapadButton ("btnDatapad7"); 
		GameObject btnDatapad8 = thisGetObjectScript.GetDatapadButton ("btnDatapad8"); 
		GameObject btnDatapad9 = thisGetObjectScript.GetDatapadButton ("btnDatapad9"); 
		GameObject btnDatapad10 = thisGetObjectScript.GetDatapadButton ("btnDatapad10"); 
		GameObject btnDatapad11 = thisGetObjectScript.GetDatapadButton ("btnDatapad11"); 
		GameObject btnDatapad12 = thisGetObjectScript.GetDatapadButton ("btnDatapad12"); 
		GameObject btnDatapad13 = thisGetObjectScript.GetDatapadButton ("btnDatapad13"); 
		GameObject btnDatapad14 = thisGetObjectScript.GetDatapadButton ("btnDatapad14"); 

		Text btnDatapad1Text = btnDatapad1.GetComponent<Text> ();
		btnDatapad1Text.color = Color.black;
		Text btnDatapad2Text = btnDatapad2.GetComponent<Text> ();
		btnDatapad2Text.color = Color.black;
		Text btnDatapad3Text = btnDatapad3.GetComponent<Text> ();
		btnDatapad3Text.color = Color.black;
		Text btnDatapad4Text = btnDatapad4.GetComponent<Text> ();
		btnDatapad4Text.color = Color.black;
		Text btnDatapad5Text = btnDatapad5.GetComponent<Text> ();
		btnDatapad5Text.color = Color.black;
		Text btnDatapad6Text = btnDatapad6.GetComponent<Text> ();
		btnDatapad6Text.color = Color.black;
		Text btnDatapad7Text = btnDatapad7.GetComponent<Text> ();
		btnDatapad7Text.color = Color.black;
		Text btnDatapad8Text = btnDatapad8.GetComponent<Text> ();
		btnDatapad8Text.color = Color.black;
		Text btnDatapad9Text = btnDatapad9.GetComponent<Text> ();
		btnDatapad9Text.color = Color.black;
		Text btnDatapad10Text = btnDatapad10.GetComponent<Text> ();
		btnDatapad10Text.color = Color.black;
		Text btnDatapad11Text = btnDatapad11.GetComponent<Text> ();
		btnDatapad11Text.color = Color.black;
		Text btnDatapad12Text = btnDatapad12.GetComponent<Text> ();
		btnDatapad12Text.color = Color.black;
		Text btnDatapad13Text = btnDatapad13.GetComponent<Text> ();
		btnDatapad13Text.color = Color.black;
		Text btnDatapad14Text = btnDatapad14.GetComponent<Text> ();
		btnDatapad14Text.color = Color.black;


	}

}
