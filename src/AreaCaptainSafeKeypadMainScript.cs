/*
 * Drives the captain's safe keypad screen. LoadMe clears the shared
 * GlobalVariables.CaptainSafeCode list and blanks the screen. Clicks made while the verb is "Use"
 * append button digits to that list, up to four. UpdateCaptainSafeKeypadScreen then rebuilds the
 * screen text from the list and writes it through ShowCaptainSafeKeypadText. Hover text and click
 * replies depend on the current verb in GlobalVariables.Act, and each method finds "areaContainer"
 * and its components again on every call, so nothing is cached between calls. LoadMe has to run on
 * each entry to the keypad, because digits from an earlier visit stay in the list until it is
 * cleared.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Component on the keypad area object. The safe's Use click fetches it from that area, and each
/// numbered button script looks it up to pass on its digit.
/// </summary>
public class AreaCaptainSafeKeypadMainScript : MonoBehaviour {
	/// <summary>
	/// Entry point, called by the safe's Use click after the keypad area is activated. It sets
	/// PausedRoom to "CaptainSafeKeypad", empties the code list and blanks the screen.
	/// </summary>
	public void LoadMe () {
		GameObject mainObject;
		GlobalVariables globalVariables;
		AreaContainerScript areaContainerScript;
		GetObjectScript getObjectScript;
		TextUpdateScript textUpdateScript;
		BooleansScript booleans;

		// GameObject.Find only returns active objects, so areaContainer must be active when any
		// method here runs.
		mainObject = GameObject.Find("areaContainer");

		globalVariables = mainObject.GetComponent<GlobalVariables> ();
		areaContainerScript = mainObject.GetComponent<AreaContainerScript> ();
		getObjectScript = mainObject.GetComponent<GetObjectScript> ();

		textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		booleans = mainObject.GetComponent<BooleansScript> ();
		globalVariables.PausedRoom = "CaptainSafeKeypad";
		// Clearing the list here stops old digits from showing on the screen. It also stops them
		// from counting toward the four-digit limit in the click handler.
		globalVariables.CaptainSafeCode.Clear ();

		// Passing an empty string blanks the keypad screen. It also switches the screen label on
		// through ShowCaptainSafeKeypadText.
		ShowCaptainSafeKeypadText (string.Empty);
	}

	/// <summary>
	/// Writes TextOutput exactly as given into the Text component of lblCaptainSafeKeypadScreen in
	/// areaCaptainSafeKeypad. It replaces, not appends, so callers must pass the whole screen
	/// contents each time.
	/// </summary>
	public void ShowCaptainSafeKeypadText (string TextOutput) {
		GameObject mainObject;
		GameObject textObject;
		GameObject keypadScreenText;
		GlobalVariables globalVariables;
		GetObjectScript getObjectScript;
		Text keypadScreenTextComponent;

		mainObject = GameObject.Find("areaContainer");

		globalVariables = mainObject.GetComponent<GlobalVariables> ();
		getObjectScript = mainObject.GetComponent<GetObjectScript> ();

		textObject = getObjectScript.GetUIObject ("lblTextOutput");
		keypadScreenText = getObjectScript.GetObjectRoom("areaCaptainSafeKeypad", "lblCaptainSafeKeypadScreen");
		// The label is activated on every write, so text shows even if the label was inactive
		// before.
		keypadScreenText.SetActive (true);
		keypadScreenTextComponent = keypadScreenText.GetComponent<Text> ();
		keypadScreenTextComponent.text = TextOutput;
	}

	/// <summary>
	/// Rebuilds the screen from the entered digits. The code takes a snapshot of the list and picks
	/// one of four fixed layouts by its length. For example, the digits [3, 0, 7] give eight
	/// spaces, "3", ten spaces, "0", ten spaces and "7". A length of zero or more than four matches
	/// no branch and leaves the screen text as it was. The click handler caps the list at four.
	/// </summary>
	public void UpdateCaptainSafeKeypadScreen () {
		GameObject mainObject;
		GameObject textObject;
		GameObject keypadScreenText;
		GlobalVariables globalVariables;
		GetObjectScript getObjectScript;

		mainObject = GameObject.Find("areaContainer");

		globalVariables = mainObject.GetComponent<GlobalVariables> ();
		getObjectScript = mainObject.GetComponent<GetObjectScript> ();

		textObject = getObjectScript.GetUIObject ("lblTextOutput");
		keypadScreenText = getObjectScript.GetObjectRoom("areaCaptainSafeKeypad", "lblCaptainSafeKeypadScreen");

		// An int is turned into text by string concatenation, so each digit shows as its decimal
		// form.
		int[] arrayCaptainSafeCode = globalVariables.CaptainSafeCode.ToArray ();

		// Eight leading spaces and ten-space gaps set where each digit sits on the screen.
		// Changing them moves every digit in all four layouts.
		if (arrayCaptainSafeCode.Length == 1) {
			ShowCaptainSafeKeypadText ("        " + arrayCaptainSafeCode [0]);
		}

		if (arrayCaptainSafeCode.Length == 2) {
			ShowCaptainSafeKeypadText ("        " + arrayCaptainSafeCode [0] + "          " + arrayCaptainSafeCode [1]);
		}

		if (arrayCaptainSafeCode.Length == 3) {
			ShowCaptainSafeKeypadText ("        " + arrayCaptainSafeCode [0] + "          " + arrayCaptainSafeCode [1] + "          " + arrayCaptainSafeCode [2]);
		}

		if (arrayCaptainSafeCode.Length == 4) {
			ShowCaptainSafeKeypadText ("        " + arrayCaptainSafeCode [0] + "          " + arrayCaptainSafeCode [1] + "          " + arrayCaptainSafeCode [2] + "          " + arrayCaptainSafeCode [3]);
		}
	}


	/// <summary>
	/// Hover text for a keypad button. The digit is added after a phrase chosen by the verb, so Use
	/// on button 5 shows "Press the button 5". Any other Act value leaves the text output as it
	/// was.
	/// </summary>
	public void CaptainSafeKeypadGenericMouseEnter (int this_captains_safe_keypad_button) {
		GameObject inventoryMainObject;
		GameObject commonSounds;
		GameObject mainObject;
		GlobalVariables globalVariables;
		AreaContainerScript areaContainerScript;
		GetObjectScript getObjectScript;
		TextUpdateScript textUpdateScript;
		BooleansScript booleans;
		GenericPhraseScript genericPhraseScript;
		DefineAllAudioScript defineAllAudioScript;

		mainObject = GameObject.Find("areaContainer");
		inventoryMainObject = GameObject.Find("Inventory");
		commonSounds = GameObject.Find("Common_Sounds");

		globalVariables = mainObject.GetComponent<GlobalVariables> ();
		areaContainerScript = mainObject.GetComponent<AreaContainerScript> ();
		getObjectScript = mainObject.GetComponent<GetObjectScript> ();
		textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();

		booleans = mainObject.GetComponent<BooleansScript> ();
		genericPhraseScript = mainObject.GetComponent<GenericPhraseScript> ();

		defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();

		if (globalVariables.Act == "Examine") {
			textUpdateScript.ShowTextOutput ("Examine the button " + this_captains_safe_keypad_button);
		} else if (globalVariables.Act == "Use") {
			textUpdateScript.ShowTextOutput ("Press the button " + this_captains_safe_keypad_button);
		} else if (globalVariables.Act == "Take") {
			textUpdateScript.ShowTextOutput ("Take the button " + this_captains_safe_keypad_button);
		} else if (globalVariables.Act == "OpenClose") {
			textUpdateScript.ShowTextOutput ("Open the button " + this_captains_safe_keypad_button);
		} else if (globalVariables.Act == "UseWith") {
			// In UseWith mode the phrase is whatever ItemsUsedText holds, followed by the button
			// digit.
			textUpdateScript.ShowTextOutput (globalVariables.ItemsUsedText + " the button " + this_captains_safe_keypad_button);
		}
	}

	/// <summary>
	/// Click handler shared by all keypad buttons. Only the "Use" verb changes state, by appending
	/// a digit. Examine gives a fixed line, and Take, OpenClose and UseWith fall back to the
	/// generic phrase.
	/// </summary>
	public void CaptainSafeKeypadGenericClick (int this_captains_safe_keypad_button) {
		GameObject inventoryMainObject;
		GameObject commonSounds;
		GameObject mainObject;
		GlobalVariables globalVariables;
		AreaContainerScript areaContainerScript;
		GetObjectScript getObjectScript;
		TextUpdateScript textUpdateScript;
		BooleansScript booleans;
		GenericPhraseScript genericPhraseScript;
		DefineAllAudioScript defineAllAudioScript;
		InventoryVisual inventoryVisual;
		InventoryActions inventoryActions;

		mainObject = GameObject.Find("areaContainer");
		inventoryMainObject = GameObject.Find("Inventory");
		commonSounds = GameObject.Find("Common_Sounds");

		globalVariables = mainObject.GetComponent<GlobalVariables> ();
		areaContainerScript = mainObject.GetComponent<AreaContainerScript> ();
		getObjectScript = mainObject.GetComponent<GetObjectScript> ();
		textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		booleans = mainObject.GetComponent<BooleansScript> ();
		genericPhraseScript = mainObject.GetComponent<GenericPhraseScript> ();
		defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		inventoryVisual = inventoryMainObject.GetComponent<InventoryVisual>();
		inventoryActions = inventoryMainObject.GetComponent<InventoryActions>();


		if (globalVariables.Act == "Examine") {
			textUpdateScript.ShowTextOutput ("All buttons look the same. I can't guess code like in prison");
		} else if (globalVariables.Act == "Use") {
			// Digits are accepted only while fewer than four are stored. At four, any further
			// press only shows a refusal and leaves the list unchanged.
			if (globalVariables.CaptainSafeCode.Count < 4) {
				// The pressed digit is stored in last_captains_safe_keypad_button first, and that
				// stored value is what is appended to the code.
				globalVariables.last_captains_safe_keypad_button = this_captains_safe_keypad_button;
                globalVariables.CaptainSafeCode.Add(globalVariables.last_captains_safe_keypad_button);
                // The redraw comes after the Add so the new digit is included; with three digits
                // already stored, the screen switches to the four-digit layout.
                UpdateCaptainSafeKeypadScreen();


				// The click sound depends on the digit: 0, 1, 4 and 7 share the first clip, 2, 5
				// and 8 the second, and 3, 6 and 9 the third. A value outside 0–9 is still stored
				// but plays no sound.
				if (this_captains_safe_keypad_button == 0 || this_captains_safe_keypad_button == 1 || this_captains_safe_keypad_button == 4 || this_captains_safe_keypad_button == 7) {
					defineAllAudioScript.PlaySoundOrVoice("sndcaptains_safe_captains_safe_keypad_buttons_clicks_and_beeps01");
				} else if (this_captains_safe_keypad_button == 2 || this_captains_safe_keypad_button == 5 || this_captains_safe_keypad_button == 8) {
					defineAllAudioScript.PlaySoundOrVoice("sndcaptains_safe_captains_safe_keypad_buttons_clicks_and_beeps02");
				} else if (this_captains_safe_keypad_button == 3 || this_captains_safe_keypad_button == 6 || this_captains_safe_keypad_button == 9) {
					defineAllAudioScript.PlaySoundOrVoice("sndcaptains_safe_captains_safe_keypad_buttons_clicks_and_beeps03");
				}
			} else {
				textUpdateScript.ShowTextOutput ("Can't enter any more digits");
			}
		} else if (globalVariables.Act == "Take") {
			genericPhraseScript.GenericPhrase ();
		} else if (globalVariables.Act == "OpenClose") {
			genericPhraseScript.GenericPhrase ();
		} else if (globalVariables.Act == "UseWith") {
			genericPhraseScript.GenericPhrase ();
		}
	}
}
