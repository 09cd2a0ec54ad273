/*
 * Keeps the game's audio volumes and the options-screen volume indicators in step with three
 * levels stored on the GlobalVariables component of areaContainer: music, sound and voice.
 * AssignAudioVolume copies each level onto every AudioSource in the matching list of
 * DefineAllAudioScript, then ShowAudioVolume redraws the indicators. Each Show method first hides
 * its own group through the matching Hide method, then lights the one image set that matches the
 * exact level, so each group shows one bar at most. UpdateAudioVolume is the entry point the bar
 * buttons use after they change a level. Every method looks up its objects by name on each call
 * instead of caching them.
 */
using UnityEngine;

public class AudioVolumeScript : MonoBehaviour {

	public AudioVolumeScript ()
	{
	}

	/// <summary>
	/// Applies the three stored levels to the audio and then refreshes the indicators. Objects
	/// named areaContainer, Inventory and Common_Sounds must be active in the scene.
	/// GameObject.Find returns null for a name with no active match, and the GetComponent calls
	/// that follow need a real object.
	/// </summary>
	public void AssignAudioVolume()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");
		GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript acScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript gosScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript turScript = gosScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript bsScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript gpScript = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript daaScript = commonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryVisual ivScript = inventory.GetComponent<InventoryVisual> ();
		InventoryActions iaScript = inventory.GetComponent<InventoryActions> ();

		// Writes the current music level to the Unity console; it has no effect on the volumes set
		// below.
		Debug.Log (gvScript.CurrentMusicVolume);
		// DefineAllAudio runs before the three loops, which read MusicList, SoundsList and
		// VoiceoverList from the same component. The loops use whatever those lists hold once it
		// returns; an empty list leaves that category untouched.
		daaScript.DefineAllAudio ();

		// Every object in MusicList must carry an AudioSource, and each gets the same level. For
		// example, CurrentMusicVolume 0.4 sets every music source to 0.4. AudioSource.volume uses
		// the range 0 to 1, which matches the eleven steps the indicators handle.
		foreach(GameObject musicObject in daaScript.MusicList)
		{
		AudioSource music = musicObject.GetComponent<AudioSource> ();
		music.volume = gvScript.CurrentMusicVolume;
		}

		// Same pass for sound effects, driven by CurrentSoundVolume.
		foreach(GameObject soundObject in daaScript.SoundsList)
		{
		AudioSource sound = soundObject.GetComponent<AudioSource> ();
		sound.volume = gvScript.CurrentSoundVolume;
		}

		// Same pass for voice-over sources, driven by CurrentVoiceVolume.
		foreach(GameObject voiceObject in daaScript.VoiceoverList)
		{
			AudioSource voice = voiceObject.GetComponent<AudioSource> ();
			voice.volume = gvScript.CurrentVoiceVolume;
		}
		// Runs after the volumes are assigned so the indicators reflect the levels just applied.
		ShowAudioVolume ();
	}

	/// <summary>
	/// Turns off every indicator in all three groups and turns nothing back on.
	/// </summary>
	public void HideAudioVolume()
	{
		HideSoundVolume ();
		HideMusicVolume ();
		HideVoiceVolume ();
	}

	/// <summary>
	/// Called by the bar buttons after they change a level. It clears all indicators, then
	/// re-applies all three levels and shows the indicators again, so changing one level also
	/// re-applies the other two.
	/// </summary>
	public void UpdateAudioVolume()
	{
		HideAudioVolume ();
		AssignAudioVolume ();
	}

	/// <summary>
	/// Deactivates the sound group's Off label and image, its On image, all ten bar images and the
	/// ten bar labels; of the three groups, only this one has bar labels. Each name is passed to
	/// GetObjectOptions and SetActive is called on the result, so every name must resolve to an
	/// object.
	/// </summary>
	public void HideSoundVolume()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");
		GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript acScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript gosScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript turScript = gosScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript bsScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript gpScript = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript daaScript = commonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryVisual ivScript = inventory.GetComponent<InventoryVisual> ();
		InventoryActions iaScript = inventory.GetComponent<InventoryActions> ();

		gosScript.GetObjectOptions ("lblOptionsSoundOff").SetActive (false);

		gosScript.GetObjectOptions ("imgOptionsSoundOff").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsSoundOn").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsSoundBar1").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsSoundBar2").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsSoundBar3").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsSoundBar4").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsSoundBar5").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsSoundBar6").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsSoundBar7").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsSoundBar8").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsSoundBar9").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsSoundBar10").SetActive (false);
		// Builds the label names by appending 1 to 10, e.g. i = 7 gives lblOptionsSoundBar7.
		for (int i = 1; i <= 10; i++)
			gosScript.GetObjectOptions ("lblOptionsSoundBar" + i).SetActive (false);
	}

	/// <summary>
	/// Deactivates the music group's Off label and image, its On image and its ten bar images.
	/// </summary>
	public void HideMusicVolume()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");
		GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript acScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript gosScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript turScript = gosScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript bsScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript gpScript = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript daaScript = commonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryVisual ivScript = inventory.GetComponent<InventoryVisual> ();
		InventoryActions iaScript = inventory.GetComponent<InventoryActions> ();

		gosScript.GetObjectOptions ("lblOptionsMusicOff").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsMusicOff").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsMusicOn").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsMusicBar1").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsMusicBar2").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsMusicBar3").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsMusicBar4").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsMusicBar5").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsMusicBar6").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsMusicBar7").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsMusicBar8").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsMusicBar9").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsMusicBar10").SetActive (false);
	}

	/// <summary>
	/// Deactivates the voice group's Off label and image, its On image and its ten bar images.
	/// </summary>
	public void HideVoiceVolume()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");
		GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript acScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript gosScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript turScript = gosScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript bsScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript gpScript = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript daaScript = commonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryVisual ivScript = inventory.GetComponent<InventoryVisual> ();
		InventoryActions iaScript = inventory.GetComponent<InventoryActions> ();

		gosScript.GetObjectOptions ("lblOptionsVoiceOff").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsVoiceOff").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsVoiceOn").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar1").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar2").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar3").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar4").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar5").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar6").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar7").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar8").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar9").SetActive (false);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar10").SetActive (false);
	}

	/// <summary>
	/// Redraws the sound, music and voice indicators in that order; each group is handled on its
	/// own.
	/// </summary>
	public void ShowAudioVolume()
	{
		ShowSoundVolume ();
		ShowMusicVolume ();
		ShowVoiceVolume ();
	}

	/// <summary>
	/// Shows the sound indicator for CurrentSoundVolume. The level is tested against eleven exact
	/// float values. A level of 0 shows the Off label and image. A level from 0.1 to 1.0 shows the
	/// On image plus the bar image and bar label for that step; for example, 0.3 lights
	/// imgOptionsSoundOn, imgOptionsSoundBar3 and lblOptionsSoundBar3. Only bar N is lit, not bars
	/// 1 to N. Because the tests use exact equality, a level that is not one of these literals
	/// matches no case and leaves the group hidden.
	/// </summary>
	public void ShowSoundVolume()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");
		GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript acScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript gosScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript turScript = gosScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript bsScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript gpScript = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript daaScript = commonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryVisual ivScript = inventory.GetComponent<InventoryVisual> ();
		InventoryActions iaScript = inventory.GetComponent<InventoryActions> ();

		// Clearing the group first keeps a bar from an earlier level from staying lit beside the
		// new one.
		HideSoundVolume ();

		if(gvScript.CurrentSoundVolume == 0.0f)
		{
		gosScript.GetObjectOptions ("lblOptionsSoundOff").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsSoundOff").SetActive (true);
		}

		// These are separate ifs rather than else-ifs, but the tested values are all different, so
		// at most one branch runs.
		if(gvScript.CurrentSoundVolume == 0.1f)
		{
		gosScript.GetObjectOptions ("imgOptionsSoundOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsSoundBar1").SetActive (true);
		gosScript.GetObjectOptions ("lblOptionsSoundBar1").SetActive (true);
		}
		if(gvScript.CurrentSoundVolume == 0.2f)
		{
		gosScript.GetObjectOptions ("imgOptionsSoundOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsSoundBar2").SetActive (true);
		gosScript.GetObjectOptions ("lblOptionsSoundBar2").SetActive (true);
		}
		if(gvScript.CurrentSoundVolume == 0.3f)
		{
		gosScript.GetObjectOptions ("imgOptionsSoundOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsSoundBar3").SetActive (true);
		gosScript.GetObjectOptions ("lblOptionsSoundBar3").SetActive (true);
		}
		if(gvScript.CurrentSoundVolume == 0.4f)
		{
		gosScript.GetObjectOptions ("imgOptionsSoundOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsSoundBar4").SetActive (true);
		gosScript.GetObjectOptions ("lblOptionsSoundBar4").SetActive (true);
		}
		if(gvScript.CurrentSoundVolume == 0.5f)
		{
		gosScript.GetObjectOptions ("imgOptionsSoundOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsSoundBar5").SetActive (true);
		gosScript.GetObjectOptions ("lblOptionsSoundBar5").SetActive (true);
		}
		if(gvScript.CurrentSoundVolume == 0.6f)
		{
		gosScript.GetObjectOptions ("imgOptionsSoundOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsSoundBar6").SetActive (true);
		gosScript.GetObjectOptions ("lblOptionsSoundBar6").SetActive (true);
		}
		if(gvScript.CurrentSoundVolume == 0.7f)
		{
		gosScript.GetObjectOptions ("imgOptionsSoundOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsSoundBar7").SetActive (true);
		gosScript.GetObjectOptions ("lblOptionsSoundBar7").SetActive (true);
		}
		if(gvScript.CurrentSoundVolume == 0.8f)
		{
		gosScript.GetObjectOptions ("imgOptionsSoundOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsSoundBar8").SetActive (true);
    	gosScript.GetObjectOptions ("lblOptionsSoundBar8").SetActive (true);
		}
		if(gvScript.CurrentSoundVolume == 0.9f)
		{
		gosScript.GetObjectOptions ("imgOptionsSoundOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsSoundBar9").SetActive (true);
    	gosScript.GetObjectOptions ("lblOptionsSoundBar9").SetActive (true);
		}
		// 1.0 is the top step and lights bar 10 together with its label.
		if(gvScript.CurrentSoundVolume == 1.0f)
		{
		gosScript.GetObjectOptions ("imgOptionsSoundOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsSoundBar10").SetActive (true);
		gosScript.GetObjectOptions ("lblOptionsSoundBar10").SetActive (true);
		}
	}

	/// <summary>
	/// Uses the same scheme as ShowSoundVolume, applied to CurrentMusicVolume. Each step lights
	/// only the On image and one bar image, with no bar label; for example, 1.0 shows
	/// imgOptionsMusicOn and imgOptionsMusicBar10.
	/// </summary>
	public void ShowMusicVolume()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");
		GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript acScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript gosScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript turScript = gosScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript bsScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript gpScript = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript daaScript = commonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryVisual ivScript = inventory.GetComponent<InventoryVisual> ();
		InventoryActions iaScript = inventory.GetComponent<InventoryActions> ();

		// Hides the music group first so that only the bar for the current level stays visible.
		HideMusicVolume ();
		// A level of exactly 0 shows the Off label and image instead of the On image.
		if(gvScript.CurrentMusicVolume == 0.0f)
		{
		gosScript.GetObjectOptions ("lblOptionsMusicOff").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsMusicOff").SetActive (true);
		}
		if(gvScript.CurrentMusicVolume == 0.1f)
		{
		gosScript.GetObjectOptions ("imgOptionsMusicOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsMusicBar1").SetActive (true);
		}
		if(gvScript.CurrentMusicVolume == 0.2f)
		{
		gosScript.GetObjectOptions ("imgOptionsMusicOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsMusicBar2").SetActive (true);
		}
		if(gvScript.CurrentMusicVolume == 0.3f)
		{
		gosScript.GetObjectOptions ("imgOptionsMusicOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsMusicBar3").SetActive (true);
		}
		if(gvScript.CurrentMusicVolume == 0.4f)
		{
		gosScript.GetObjectOptions ("imgOptionsMusicOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsMusicBar4").SetActive (true);
		}
		if(gvScript.CurrentMusicVolume == 0.5f)
		{
		gosScript.GetObjectOptions ("imgOptionsMusicOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsMusicBar5").SetActive (true);
		}
		if(gvScript.CurrentMusicVolume == 0.6f)
		{
		gosScript.GetObjectOptions ("imgOptionsMusicOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsMusicBar6").SetActive (true);
		}
		if(gvScript.CurrentMusicVolume == 0.7f)
		{
		gosScript.GetObjectOptions ("imgOptionsMusicOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsMusicBar7").SetActive (true);
		}
		if(gvScript.CurrentMusicVolume == 0.8f)
		{
		gosScript.GetObjectOptions ("imgOptionsMusicOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsMusicBar8").SetActive (true);
		}
		if(gvScript.CurrentMusicVolume == 0.9f)
		{
		gosScript.GetObjectOptions ("imgOptionsMusicOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsMusicBar9").SetActive (true);
		}
		if(gvScript.CurrentMusicVolume == 1.0f)
		{
		gosScript.GetObjectOptions ("imgOptionsMusicOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsMusicBar10").SetActive (true);
		}
	}

	/// <summary>
	/// Uses the same scheme as ShowMusicVolume, applied to CurrentVoiceVolume: the On image plus
	/// one bar image for 0.1 to 1.0, or the Off label and image for 0.
	/// </summary>
	public void ShowVoiceVolume()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");
		GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript acScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript gosScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript turScript = gosScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript bsScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript gpScript = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript daaScript = commonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryVisual ivScript = inventory.GetComponent<InventoryVisual> ();
		InventoryActions iaScript = inventory.GetComponent<InventoryActions> ();

		// Hides the voice group first so that only the bar for the current level stays visible.
		HideVoiceVolume ();
		if(gvScript.CurrentVoiceVolume == 0.0f)
		{
		gosScript.GetObjectOptions ("lblOptionsVoiceOff").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsVoiceOff").SetActive (true);
		}

		if(gvScript.CurrentVoiceVolume == 0.1f)
		{
		gosScript.GetObjectOptions ("imgOptionsVoiceOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar1").SetActive (true);
		}
		if(gvScript.CurrentVoiceVolume == 0.2f)
		{
		gosScript.GetObjectOptions ("imgOptionsVoiceOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar2").SetActive (true);
		}
		if(gvScript.CurrentVoiceVolume == 0.3f)
		{
		gosScript.GetObjectOptions ("imgOptionsVoiceOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar3").SetActive (true);
		}
		if(gvScript.CurrentVoiceVolume == 0.4f)
		{
		gosScript.GetObjectOptions ("imgOptionsVoiceOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar4").SetActive (true);
		}
		if(gvScript.CurrentVoiceVolume == 0.5f)
		{
		gosScript.GetObjectOptions ("imgOptionsVoiceOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar5").SetActive (true);
		}
		if(gvScript.CurrentVoiceVolume == 0.6f)
		{
		gosScript.GetObjectOptions ("imgOptionsVoiceOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar6").SetActive (true);
		}
		if(gvScript.CurrentVoiceVolume == 0.7f)
		{
		gosScript.GetObjectOptions ("imgOptionsVoiceOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar7").SetActive (true);
		}
		if(gvScript.CurrentVoiceVolume == 0.8f)
		{
		gosScript.GetObjectOptions ("imgOptionsVoiceOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar8").SetActive (true);
		}
		if(gvScript.CurrentVoiceVolume == 0.9f)
		{
		gosScript.GetObjectOptions ("imgOptionsVoiceOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar9").SetActive (true);
		}
		if(gvScript.CurrentVoiceVolume == 1.0f)
		{
		gosScript.GetObjectOptions ("imgOptionsVoiceOn").SetActive (true);
		gosScript.GetObjectOptions ("imgOptionsVoiceBar10").SetActive (true);
		}
	}

}
