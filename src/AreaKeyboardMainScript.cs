/*
 * Runs the on-screen letter keyboard. The typed text is kept in KeyboardPassword on the
 * GlobalVariables component of "areaContainer", and each method looks that object and its
 * components up again on every call. Per-key scripts call KeyboardGenericMouseEnter on hover to
 * show a prompt, and KeyboardGenericMouseClick on click to append the key's first character.
 * ShowKeyboardText then redraws the English or Russian label. HideKeyboardButtons turns off every
 * pressed-key highlight on both layouts, and LoadMe shows the stored text and clears the
 * highlights when the area opens.
 */
using UnityEngine;
using UnityEngine.UI;

public class AreaKeyboardMainScript : MonoBehaviour {

	/// <summary>
	/// Prepares the keyboard area when it is shown. It turns on the English password label, fills
	/// it with the text typed so far, and hides all key highlights. The numbered Debug.Log calls
	/// print 1 to 5 between these steps, so the console shows how far the method got before any
	/// step threw.
	/// </summary>
	public void LoadMe () {
		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables global_vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript area_container = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript get_object = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextOutput = get_object.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript Boolean = areaContainer.GetComponent<BooleansScript>();

		GameObject keyboard_panel = get_object.GetUIObject ("lblTextOutput");
		GameObject keyboard_password = get_object.GetObjectRoom ("areaKeyboard", "lblKeyboardPassword");
		Debug.Log ("1");
		keyboard_password.SetActive (true);
		Debug.Log ("2");
		Text TextToShow = keyboard_password.GetComponent<Text> ();
		Debug.Log ("3");
		// Writes the stored text rather than clearing the label, so characters typed before
		// leaving the area appear again when it is reopened.
		TextToShow.text = global_vars.KeyboardPassword;
		Debug.Log ("4");
		// Clears any highlight left showing when the area was last left, since a key's delayed
		// hide may not have run.
		HideKeyboardButtons ();
		Debug.Log ("5");
	}

	/// <summary>
	/// Puts TextOutput into the label of the keyboard that matches global_vars.Language. Both
	/// labels are looked up first and the language selects one. A language value other than
	/// "English" or "Russian" leaves both labels unchanged. The two checks are separate ifs, but
	/// one string can match only one of them, so at most one label is written per call.
	/// </summary>
	public void ShowKeyboardText (string TextOutput) {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables global_vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript area_container = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript get_object = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextOutputSrcipt = get_object.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript Boolean = areaContainer.GetComponent<BooleansScript>();

		GameObject keyboard_panel = get_object.GetUIObject ("lblTextOutput");
		GameObject keyboard_password = get_object.GetObjectRoom ("areaKeyboard", "lblKeyboardPassword");
		GameObject keyboard_password_rus = get_object.GetObjectRoom ("areaKeyboardRus", "lblKeyboardPasswordRus");
		// Only the matching label is activated. The other layout's label keeps whatever state it
		// had.
		if (global_vars.Language == "English") {
			keyboard_password.SetActive (true);
			Text TextToShow = keyboard_password.GetComponent<Text> ();
			TextToShow.text = TextOutput;
		}
		if (global_vars.Language == "Russian") {
			keyboard_password_rus.SetActive (true);
			Text TextToShow = keyboard_password_rus.GetComponent<Text> ();
			TextToShow.text = TextOutput;
		}
	}

	/// <summary>
	/// Shows the hover prompt for a key. The button text is appended exactly as given, so "A" gives
	/// "Press the button A" in English. Russian uses its own prompt with the same suffix, and any
	/// other language shows nothing.
	/// </summary>
	public void KeyboardGenericMouseEnter (string this_button) {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables global_vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript area_container = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript get_object = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextOutput = get_object.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript Boolean = areaContainer.GetComponent<BooleansScript>();

		if (global_vars.Language == "English") {
			TextOutput.ShowTextOutput ("Press the button " + this_button);
		} else if (global_vars.Language == "Russian") {
			TextOutput.ShowTextOutput ("Нажать клавишу " + this_button);
		}
	}

	/// <summary>
	/// Appends one character per click to the shared text and redraws it. this_button must not be
	/// empty, because indexing [0] of an empty array throws. Only its first character is used, so
	/// "Ab" would add 'A'.
	/// </summary>
	public void KeyboardGenericMouseClick (string this_button) {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables global_vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript area_container = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript get_object = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextOutput = get_object.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript Boolean = areaContainer.GetComponent<BooleansScript>();

		GameObject keyboard_panel = get_object.GetUIObject ("lblTextOutput");
		GameObject keyboard_password = get_object.GetObjectRoom ("areaPrisonKeypad", "lblKeyboardPassword");
		// The limit is 15 characters. Appending is allowed while the length is 0 to 14. Example:
		// at length 14 a click on "A" makes it 15, and every later click gets the refusal message
		// instead.
		if (global_vars.KeyboardPassword.Length < 15) {
			// The character is stored in last_button first and then concatenated, so last_button
			// always holds the most recently accepted key.
			global_vars.last_button = this_button.ToCharArray () [0];
			global_vars.KeyboardPassword = global_vars.KeyboardPassword + global_vars.last_button;
			// Redraws through ShowKeyboardText so the label matching the current language is
			// updated.
			ShowKeyboardText (global_vars.KeyboardPassword);
		} else {
			TextOutput.ShowTextOutput ("It doesn't accept any more letters");
		}
	}

	/// <summary>
	/// Deactivates the highlight image of every key, including Backspace and Enter, on both the
	/// English and the Russian layouts, whatever the current language. Per-key scripts call it
	/// after a short delay following each press, and LoadMe calls it when the area opens. Turning
	/// off an object that is already inactive has no effect, so calling it repeatedly is harmless.
	/// </summary>
	public void HideKeyboardButtons() {
		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables global_vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript area_container = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript get_object = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextOutput = get_object.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript Boolean = areaContainer.GetComponent<BooleansScript>();

		GameObject keyboard_panel = get_object.GetUIObject ("lblTextOutput");
		GameObject keyboard_password = get_object.GetObjectRoom ("areaPrisonKeypad", "lblKeyboardPassword");

		//English
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardBackspace").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardEnter").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardA").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardB").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardC").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardD").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardE").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardF").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardG").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardH").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardI").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardJ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardK").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardL").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardM").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardN").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardO").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardP").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardQ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardR").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardS").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardT").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardU").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardV").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardW").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardX").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardY").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardZ").SetActive (false);

		//Russian
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardBackspace").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardEnter").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardЙ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardЦ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardУ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardК").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardЕ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardН").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardГ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardШ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardЩ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardЗ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardХ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardЪ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardФ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardЫ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardВ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardА").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardП").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardР").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardО").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardЛ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardЛ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardД").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardЖ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardЭ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardЯ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardЧ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardС").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardМ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardИ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardТ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardЬ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardБ").SetActive (false);
		get_object.GetObjectRoom ("areaKeyboardRus", "imgKeyboardЮ").SetActive (false);
	}
}
