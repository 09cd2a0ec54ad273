/*
 * Handles the Enter key, which checks the typed password against the keyboard it was opened from.
 * A correct pair of GlobalVariables.KeyboardPassword and KeyboardUsed adds a story flag and may
 * change the inventory. It then schedules GuessedPassword for 2 seconds later, which clears the
 * input and returns from areaKeyboard to areaMain. A wrong guess clears the typed text at once.
 * The English and Russian branches test the same four keyboards with their own passwords.
 */
using UnityEngine;

public class ObjKeyboardEnterScript : MonoBehaviour
{
	

	/// <summary>
	/// Shows a fixed English hint on every frame the pointer is over the key, regardless of
	/// Language.
	/// </summary>
	public void OnMouseOver ()
	{
		//Get Objects
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables g_vars = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScr = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript boo = areaContainer.GetComponent<BooleansScript> ();

		//SHOW MOUSE OVER PHRASE
		txtUpdScr.ShowTextOutput ("Press the ENTER button");
	}

	public void OnMouseDown ()
	{
		// The check comes before any lookup. While a success is pending, a press therefore plays
		// no sound, lights no key and does not run the checks again, which could add the same
		// story flag a second time.
		if (IsInvoking ("GuessedPassword"))
			return;
		//Get Components
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inv = GameObject.Find ("Inventory");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GlobalVariables g_vars = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScr = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript boo = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript genericPhrase = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript audioScript = common_sounds.GetComponent<DefineAllAudioScript>();
		InventoryVisual invVisScript = inv.GetComponent<InventoryVisual> ();
		InventoryActions invScript = inv.GetComponent<InventoryActions> ();
		GameObject area_keyboard = getObjectScript.GetRoom("areaKeyboard");
		AreaKeyboardMainScript keyboardScript = area_keyboard.GetComponent<AreaKeyboardMainScript>();

		//PLAY SOUND
		audioScript.PlaySoundOrVoice("sndKeypad_Buttons_clicks_and_beeps03");

		//SHOW BUTTON
		getObjectScript.GetObjectRoom ("areaKeyboard", "imgKeyboardEnter").SetActive (true);
		// This 0.2 second hide timer is independent of the 2 second GuessedPassword timer started
		// by a correct password, so the key is unlit well before the room is left.
		Invoke ("HideKeyboardButtons", 0.2f);

		// Only English and Russian are handled. Any other Language value gets the sound and the
		// key flash, but no check runs and the typed text stays.
		if (g_vars.Language == "English")
		{
			// Both values must match, and == on strings is an exact, case-sensitive comparison.
			// For example, ARCHIMEDES typed at the Strongbox keyboard fails every test and reaches
			// the wrong-password branch.
			if (g_vars.KeyboardPassword == "ARCHIMEDES" && g_vars.KeyboardUsed == "CaptainCabin")
			{
				txtUpdScr.ShowTextOutput ("Hooray, I guessed password correctly!");
				audioScript.PlayVoiceover("vcoKeyboard_Hooray_I_guessed_password_correctly");
				// Story flags are added to a list; Enter presses within the delay are ignored.
				g_vars.StoryElements.Add ("UnlockedCaptainsQuarters");
				// The typed password is not cleared here. It stays on the display until
				// GuessedPassword clears it 2 seconds later.
				Invoke ("GuessedPassword", 2f);
			}
			else if (g_vars.KeyboardPassword == "PERFECTION" && g_vars.KeyboardUsed == "Strongbox")
			{
				txtUpdScr.ShowTextOutput ("Hooray, this password is correct!");
				audioScript.PlayVoiceover("vcoKeyboard_Hooray_this_password_is_correct");
				g_vars.StoryElements.Add ("UnlockedStrongbox");
				// last_inventory is decremented once before the strongbox is removed and three
				// items are added. RefreshInventory and ActionsReset then run after all four
				// inventory changes.
				g_vars.last_inventory--;
				invScript.RemoveItemFromInventory ("itm_strongbox");
				invScript.AddItemToInventory ("itm_harigol");
				invScript.AddItemToInventory ("itm_oblivion");
				invScript.AddItemToInventory ("itm_sedative");
				invVisScript.RefreshInventory ();
				invVisScript.ActionsReset ();
				Invoke ("GuessedPassword", 2f);
				//achievement
				Achievements achievScript = GameObject.Find ("Steam Manager").GetComponent<Achievements> ();
				achievScript.RegisterAchievement ("achRiddle");

			}
			else if (g_vars.KeyboardPassword == "CARNIVOROUSNESS" && g_vars.KeyboardUsed == "ArmorySafe")
			{
				txtUpdScr.ShowTextOutput ("Great, that worked!");
				audioScript.PlayVoiceover("vcoKeyboard_Great_that_worked");
				g_vars.StoryElements.Add ("ArmorySafeUnlocked");
				Invoke ("GuessedPassword", 2f);
			}
			else if (g_vars.KeyboardPassword == "SLEIPNIR" && g_vars.KeyboardUsed == "AlexandrasSafe")
			{
				txtUpdScr.ShowTextOutput ("Yay, I guessed correctly!");
				audioScript.PlayVoiceover("vcoKeyboard_Great_that_worked");
				g_vars.StoryElements.Add ("AlexandrasSafeUnlocked");
				Invoke ("GuessedPassword", 2f);
			}
			else 
			{
				// A wrong password, or the right password at another keyboard, wipes the whole
				// typed text rather than just the last letter, and the display is cleared to
				// match.
				txtUpdScr.ShowTextOutput ("No, this password is wrong one");
				audioScript.PlayVoiceover("vcoKeyboard_No_this_password_is_wrong_one");
				g_vars.KeyboardPassword = string.Empty;
				keyboardScript.ShowKeyboardText(string.Empty);
			}
		}
		else if (g_vars.Language == "Russian")
		{
			// Same four keyboards and story flags as the English branch, compared with Cyrillic
			// passwords. No voiceover lines are played here.
			if (g_vars.KeyboardPassword == "АРХИМЕД" && g_vars.KeyboardUsed == "CaptainCabin")
			{
				txtUpdScr.ShowTextOutput ("Ура, пароль подошел!");
				g_vars.StoryElements.Add ("UnlockedCaptainsQuarters");
				Invoke ("GuessedPassword", 2f);
			}
			else if (g_vars.KeyboardPassword == "СЧИТАЛОЧКА" && g_vars.KeyboardUsed == "Strongbox")
			{
				txtUpdScr.ShowTextOutput ("Ура, пароль правильный!");
				g_vars.StoryElements.Add ("UnlockedStrongbox");
				g_vars.last_inventory--;
				invScript.RemoveItemFromInventory ("itm_strongbox");
				invScript.AddItemToInventory ("itm_harigol");
				invScript.AddItemToInventory ("itm_oblivion");
				invScript.AddItemToInventory ("itm_sedative");
				invVisScript.RefreshInventory ();
				invVisScript.ActionsReset ();
				Invoke ("GuessedPassword", 2f);
				//achievement
				Achievements achievScript = GameObject.Find ("Steam Manager").GetComponent<Achievements> ();
				achievScript.RegisterAchievement ("achRiddle");
			}
			else if (g_vars.KeyboardPassword == "ТЕПЛОЭНЕРГЕТИКА" && g_vars.KeyboardUsed == "ArmorySafe")
			{
				txtUpdScr.ShowTextOutput ("Сработало!");
				g_vars.StoryElements.Add ("ArmorySafeUnlocked");
				Invoke ("GuessedPassword", 2f);
			}
			else if (g_vars.KeyboardPassword == "СЛЕЙПНИР" && g_vars.KeyboardUsed == "AlexandrasSafe")
			{
				txtUpdScr.ShowTextOutput ("Ага, я угадала!");
				g_vars.StoryElements.Add ("AlexandrasSafeUnlocked");
				Invoke ("GuessedPassword", 2f);
			}
			else 
			{
				txtUpdScr.ShowTextOutput ("Нет, это не тот пароль");
				g_vars.KeyboardPassword = string.Empty;
				keyboardScript.ShowKeyboardText(string.Empty);
			}
		}
	}

	/// <summary>
	/// Called 0.2 seconds after the Enter click; hides the lit key.
	/// </summary>
	public void HideKeyboardButtons ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		GameObject area_keyboard = getObjectScript.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript keyboardScript = area_keyboard.GetComponent<AreaKeyboardMainScript> ();
		keyboardScript.HideKeyboardButtons ();
	}

	/// <summary>
	/// Runs 2 seconds after a correct password. It clears the typed text and display, activates
	/// areaMain, deactivates areaKeyboard, then unpauses the room and resets inventory actions in
	/// that order.
	/// </summary>
	public void GuessedPassword ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inv = GameObject.Find ("Inventory");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GlobalVariables g_vars = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScr = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript boo = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript genericPhrase = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript audioScript = common_sounds.GetComponent<DefineAllAudioScript>();
		InventoryVisual invVisScript = inv.GetComponent<InventoryVisual> ();
		InventoryActions invScript = inv.GetComponent<InventoryActions> ();
		GameObject area_keyboard = getObjectScript.GetRoom("areaKeyboard");
		AreaKeyboardMainScript keyboardScript = area_keyboard.GetComponent<AreaKeyboardMainScript>();
		UnPauseRoomScript Unpause = areaContainer.GetComponent<UnPauseRoomScript>();
		GameObject delayAction = new GameObject();

		g_vars.KeyboardPassword = string.Empty;
		keyboardScript.ShowKeyboardText(string.Empty);
		areaContainerScript.ActivateArea ("areaMain");
		areaContainerScript.DeactivateArea ("areaKeyboard");
		Unpause.UnPauseRoom ();
		invVisScript.ActionsReset ();
	}
}
