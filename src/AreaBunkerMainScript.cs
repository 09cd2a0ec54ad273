/*
 * Sets up the bunker room each time it is entered. LoadMe reads story flags through BooleansScript
 * and shows or hides paired image (img…) and clickable (obj…) children of areaBunker, so the room
 * matches the story so far. It first forces every crew-state object off and then turns on only the
 * set picked by the story branch, so a repeated load cannot leave an earlier crew state visible.
 * It then starts one of two timed chains through Invoke. One is a short door sound that frees the
 * cursor; the other, when PoisonedRay is set, keeps the cursor locked and ends 8 seconds later on
 * a death screen.
 */
using UnityEngine;

public class AreaBunkerMainScript : MonoBehaviour {
	
	
	/// <summary>
	/// The cutscene-end scripts call this after areaBunker has been activated. Every lookup goes
	/// through the scene object named areaContainer, so that object and its components must exist
	/// when this runs.
	/// </summary>
	public void LoadMe() {
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables global = (GlobalVariables) areaContainer.GetComponent(typeof(GlobalVariables));
		AreaContainerScript areaContainerScript = (AreaContainerScript) areaContainer.GetComponent(typeof(AreaContainerScript));
		GetObjectScript getObjectScript = (GetObjectScript) areaContainer.GetComponent(typeof(GetObjectScript));
		TextUpdateScript textUpdateScript = (TextUpdateScript) getObjectScript.GetUIObject("lblTextOutput").GetComponent(typeof(TextUpdateScript));
		BooleansScript booleans = (BooleansScript) areaContainer.GetComponent(typeof(BooleansScript));
		
		global.PausedRoom = "Bunker";
		
		// The antimatter pair is hidden once any one of three flags is set; for example,
		// TookBunkerContainedAntimatter is added when the player takes it in
		// ObjBunkerContainedAntimatterScript. It is shown only when all three are false. Each prop
		// is an img/obj pair that is always switched together, so the picture and its clickable
		// object stay in step.
		if (booleans.CheckStoryElements("TookBunkerContainedAntimatter") == true || 
			booleans.CheckStoryElements("TookNeoPhysicsContainedAntimatter") == true || 
			booleans.CheckStoryElements("DestroyedSelfDestructConsole") == true) {
			
			getObjectScript.GetObjectRoom("areaBunker","imgBunkerContainedAntimatter").SetActive(false);
			getObjectScript.GetObjectRoom("areaBunker","objBunkerContainedAntimatter").SetActive(false);
		} else {
			getObjectScript.GetObjectRoom("areaBunker","imgBunkerContainedAntimatter").SetActive(true);
			getObjectScript.GetObjectRoom("areaBunker","objBunkerContainedAntimatter").SetActive(true);			
		}
		
		// Same pairing for the small computer, driven by a single taken flag.
		if (booleans.CheckStoryElements("TookBunkerSmallComputer") == true) {
			getObjectScript.GetObjectRoom("areaBunker","imgBunkerSmallComputer").SetActive(false);
			getObjectScript.GetObjectRoom("areaBunker","objBunkerSmallComputer").SetActive(false);
		} else {
			getObjectScript.GetObjectRoom("areaBunker","imgBunkerSmallComputer").SetActive(true);
			getObjectScript.GetObjectRoom("areaBunker","objBunkerSmallComputer").SetActive(true);			
		}
		
		
		
		
		
		if (booleans.CheckStoryElements("TookBunkerTimeControlDevice") == true) {
			getObjectScript.GetObjectRoom("areaBunker","imgBunkerTimeControlDevice").SetActive(false);
			getObjectScript.GetObjectRoom("areaBunker","objBunkerTimeControlDevice").SetActive(false);
		} else {
			getObjectScript.GetObjectRoom("areaBunker","imgBunkerTimeControlDevice").SetActive(true);
			getObjectScript.GetObjectRoom("areaBunker","objBunkerTimeControlDevice").SetActive(true);			
		}
		
		
		// Resets all crew images, including the hole, to hidden before the branch below. Without
		// this, objects turned on by an earlier LoadMe call would stay visible when the flags now
		// pick a different branch.
		getObjectScript.GetObjectRoom("areaBunker","imgBunkerCaptainAlive").SetActive(false);
		getObjectScript.GetObjectRoom("areaBunker","imgBunkerCaptainDead").SetActive(false);
		getObjectScript.GetObjectRoom("areaBunker","imgBunkerNavaDead").SetActive(false);
		getObjectScript.GetObjectRoom("areaBunker","imgBunkerNavaOffline").SetActive(false);
		getObjectScript.GetObjectRoom("areaBunker","imgBunkerVeraDead").SetActive(false);
		getObjectScript.GetObjectRoom("areaBunker","imgBunkerVeraOffline").SetActive(false);
		getObjectScript.GetObjectRoom("areaBunker","imgBunkerHole").SetActive(false);
		
		// Each _Copy and _Copy2 object is switched on or off together with the object whose name
		// it extends, everywhere in this method.
		getObjectScript.GetObjectRoom("areaBunker","objBunkerCaptainAlive").SetActive(false);
		getObjectScript.GetObjectRoom("areaBunker","objBunkerCaptainAlive_Copy").SetActive(false);
		getObjectScript.GetObjectRoom("areaBunker","objBunkerCaptainDead").SetActive(false);
		getObjectScript.GetObjectRoom("areaBunker","objBunkerCaptainDead_Copy").SetActive(false);
		getObjectScript.GetObjectRoom("areaBunker","objBunkerNavaDead").SetActive(false);
		getObjectScript.GetObjectRoom("areaBunker","objBunkerNavaDead_Copy").SetActive(false);
		getObjectScript.GetObjectRoom("areaBunker","objBunkerNavaDead_Copy2").SetActive(false);		
		getObjectScript.GetObjectRoom("areaBunker","objBunkerNavaOffline").SetActive(false);
		getObjectScript.GetObjectRoom("areaBunker","objBunkerNavaOffline_Copy").SetActive(false);
		getObjectScript.GetObjectRoom("areaBunker","objBunkerNavaOffline_Copy2").SetActive(false);
		getObjectScript.GetObjectRoom("areaBunker","objBunkerVeraDead").SetActive(false);
		getObjectScript.GetObjectRoom("areaBunker","objBunkerVeraDead_Copy").SetActive(false);
		getObjectScript.GetObjectRoom("areaBunker","objBunkerVeraDead_Copy2").SetActive(false);
		getObjectScript.GetObjectRoom("areaBunker","objBunkerVeraOffline").SetActive(false);
		getObjectScript.GetObjectRoom("areaBunker","objBunkerVeraOffline_Copy").SetActive(false);
		
		
		// Branch order sets precedence: either Peri flag wins over PoisonedRay, and PoisonedRay
		// wins over the living-captain case. Example: PeriPossessed and VeraAndNavaEscaped both
		// true shows the hole, the dead captain and both dead crew figures, while the offline
		// figures stay hidden from the reset above.
		if (booleans.CheckStoryElements("PeriPossessed") == true || booleans.CheckStoryElements("PeriPossessionEnded") == true) {
			getObjectScript.GetObjectRoom("areaBunker","imgBunkerHole").SetActive(true);
			getObjectScript.GetObjectRoom("areaBunker","imgBunkerCaptainDead").SetActive(true);
			getObjectScript.GetObjectRoom("areaBunker","objBunkerCaptainDead").SetActive(true);
			getObjectScript.GetObjectRoom("areaBunker","objBunkerCaptainDead_Copy").SetActive(true);
			
			if (booleans.CheckStoryElements("VeraAndNavaEscaped") == true) {
				getObjectScript.GetObjectRoom("areaBunker","imgBunkerVeraDead").SetActive(true);
				getObjectScript.GetObjectRoom("areaBunker","imgBunkerNavaDead").SetActive(true);				
				getObjectScript.GetObjectRoom("areaBunker","objBunkerNavaDead").SetActive(true);
				getObjectScript.GetObjectRoom("areaBunker","objBunkerNavaDead_Copy").SetActive(true);
				getObjectScript.GetObjectRoom("areaBunker","objBunkerNavaDead_Copy2").SetActive(true);
				getObjectScript.GetObjectRoom("areaBunker","objBunkerVeraDead").SetActive(true);
				getObjectScript.GetObjectRoom("areaBunker","objBunkerVeraDead_Copy").SetActive(true);
				getObjectScript.GetObjectRoom("areaBunker","objBunkerVeraDead_Copy2").SetActive(true);
			}
		} else if (booleans.CheckStoryElements("PoisonedRay") == true) {
			getObjectScript.GetObjectRoom("areaBunker","imgBunkerCaptainDead").SetActive(true);
			getObjectScript.GetObjectRoom("areaBunker","objBunkerCaptainDead").SetActive(true);
			getObjectScript.GetObjectRoom("areaBunker","objBunkerCaptainDead_Copy").SetActive(true);
		} else { 
			
			// The living captain appears only while MustLocateVeles is false; otherwise his three
			// objects are left hidden.
			if (booleans.CheckStoryElements("MustLocateVeles") == false) {
				getObjectScript.GetObjectRoom("areaBunker","imgBunkerCaptainAlive").SetActive(true);
				getObjectScript.GetObjectRoom("areaBunker","objBunkerCaptainAlive").SetActive(true);
				getObjectScript.GetObjectRoom("areaBunker","objBunkerCaptainAlive_Copy").SetActive(true);
			} else {
				getObjectScript.GetObjectRoom("areaBunker","imgBunkerCaptainAlive").SetActive(false);
				getObjectScript.GetObjectRoom("areaBunker","objBunkerCaptainAlive").SetActive(false);
				getObjectScript.GetObjectRoom("areaBunker","objBunkerCaptainAlive_Copy").SetActive(false);
			}
			
			// Here VeraAndNavaEscaped shows the offline versions of the two figures instead of the
			// dead ones used in the Peri branch. Example: no Peri flags, no PoisonedRay,
			// MustLocateVeles true and VeraAndNavaEscaped true gives a room with no captain and
			// both offline figures.
			if (booleans.CheckStoryElements("VeraAndNavaEscaped") == true) {
				getObjectScript.GetObjectRoom("areaBunker","imgBunkerNavaOffline").SetActive(true);
				getObjectScript.GetObjectRoom("areaBunker","imgBunkerVeraOffline").SetActive(true);
				getObjectScript.GetObjectRoom("areaBunker","objBunkerNavaOffline").SetActive(true);
				getObjectScript.GetObjectRoom("areaBunker","objBunkerNavaOffline_Copy").SetActive(true);
				getObjectScript.GetObjectRoom("areaBunker","objBunkerNavaOffline_Copy2").SetActive(true);
				getObjectScript.GetObjectRoom("areaBunker","objBunkerVeraOffline").SetActive(true);
				getObjectScript.GetObjectRoom("areaBunker","objBunkerVeraOffline_Copy").SetActive(true);
			}
		}
		
		
		
		// PoisonedRay is tested again, apart from the chain above, so it picks the timed sequence
		// even when a Peri flag chose the props. The cursor locked here is released only by
		// tmrRayDiedEnd: 5 s to tmrRayDied plus 3 s more, 8 s after this call.
		if (booleans.CheckStoryElements("PoisonedRay") == true) {
			textUpdateScript.ShowTextOutput("Oh my, no! He is dead!");
			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;
			// Invoke finds the target method by this name string, so renaming tmrRayDied or
			// tmrBunkerDoorsClosing without updating the string breaks the chain.
			Invoke("tmrRayDied",5);
			
		} else {
			Invoke("tmrBunkerDoorsClosing",0.5f);
		}
		
				
	}

	





	/// <summary>
	/// Runs 0.5 s after a normal load: it plays the door-closing sound and leaves the cursor
	/// unlocked and visible, whatever state the caller left it in.
	/// </summary>
	public void tmrBunkerDoorsClosing() {
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables global = (GlobalVariables) areaContainer.GetComponent(typeof(GlobalVariables));
		AreaContainerScript areaContainerScript = (AreaContainerScript) areaContainer.GetComponent(typeof(AreaContainerScript));
		GetObjectScript getObjectScript = (GetObjectScript) areaContainer.GetComponent(typeof(GetObjectScript));
		TextUpdateScript textUpdateScript = (TextUpdateScript) getObjectScript.GetUIObject("lblTextOutput").GetComponent(typeof(TextUpdateScript));
		BooleansScript booleans = (BooleansScript) areaContainer.GetComponent(typeof(BooleansScript));
		DefineAllAudioScript defineAllAudio = (DefineAllAudioScript) common_Sounds.GetComponent(typeof(DefineAllAudioScript));
					
		defineAllAudio.PlaySoundOrVoice("sndGlobal_UpperDeck_door_closes");
		
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
	}
	
	
	/// <summary>
	/// Middle step of the poisoned sequence, 5 s after LoadMe. It plays the same door-closing sound
	/// and schedules tmrRayDiedEnd 3 s later.
	/// </summary>
	public void tmrRayDied() {
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables global = (GlobalVariables) areaContainer.GetComponent(typeof(GlobalVariables));
		AreaContainerScript areaContainerScript = (AreaContainerScript) areaContainer.GetComponent(typeof(AreaContainerScript));
		GetObjectScript getObjectScript = (GetObjectScript) areaContainer.GetComponent(typeof(GetObjectScript));
		TextUpdateScript textUpdateScript = (TextUpdateScript) getObjectScript.GetUIObject("lblTextOutput").GetComponent(typeof(TextUpdateScript));
		BooleansScript booleans = (BooleansScript) areaContainer.GetComponent(typeof(BooleansScript));
		DefineAllAudioScript defineAllAudio = (DefineAllAudioScript) common_Sounds.GetComponent(typeof(DefineAllAudioScript));
					
		//General
		Invoke("tmrRayDiedEnd",3);
		
		//Sound
		defineAllAudio.PlaySoundOrVoice("sndGlobal_UpperDeck_door_closes");
		

	}
	
	/// <summary>
	/// Final step: it leaves areaMain, frees the cursor and moves to death screen 19 with its
	/// voiceover.
	/// </summary>
	public void tmrRayDiedEnd() {
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GetObjectScript getObjectScript = (GetObjectScript) areaContainer.GetComponent(typeof(GetObjectScript));
		AreaContainerScript areaContainerScript = (AreaContainerScript) areaContainer.GetComponent(typeof(AreaContainerScript));
		GameObject Common_Sounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript defineAllAudio = (DefineAllAudioScript) Common_Sounds.GetComponent(typeof(DefineAllAudioScript));
		BooleansScript booleans = (BooleansScript) areaContainer.GetComponent(typeof(BooleansScript));
		
		areaContainerScript.DeactivateArea("areaMain");
		GlobalVariables global = (GlobalVariables) areaContainer.GetComponent(typeof(GlobalVariables));
		// The English death area is activated here for every language except Russian, which has
		// its own area.
		if (global.Language != "Russian") {
			areaContainerScript.ActivateArea("areaDeath");
		}
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		
		
		// English activates areaDeathScreen19 and plays vcoScreen19, and Russian uses the
		// RUS-suffixed area, screen and voiceover. Any other language gets only the areaDeath
		// activated above, with no screen or voiceover.
		if (global.Language == "English") {	
			areaContainerScript.ActivateArea("areaDeath");
			areaContainerScript.ActivateArea("areaDeathScreen19");
			defineAllAudio.PlayVoiceover("vcoScreen19");
		}
		
		else if (global.Language == "Russian") {	
			areaContainerScript.ActivateArea("areaDeathRUS");
			areaContainerScript.ActivateArea("areaDeathScreen19RUS");
			defineAllAudio.PlayVoiceover("vcoScreen19RUS");
		}
	}
}
