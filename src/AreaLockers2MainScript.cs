/*
 * Rebuilds the second locker room's scene each time it is loaded, then handles the door on
 * arrival. LoadMe reads the shared GlobalVariables and the story flags checked through
 * BooleansScript. For each locker and for the crate, it turns the matching images and clickable
 * objects on or off, so items taken earlier through the object scripts stay gone. The CameFrom
 * entry for this room decides how the door appears: a value other than "Loaded" means a fresh
 * arrival, and the door is then shown later by tmrLockerRoom2DoorClosing, which LoadMe schedules
 * by name through Invoke.
 */
using UnityEngine;

public class AreaLockers2MainScript : MonoBehaviour
{
	public void LoadMe(){
		//Area/Folder common set GameObjects
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariables = AreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtLblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();

		GlobalVariables.PausedRoom = "Lockers2";
	
		// The entry is created on the first visit so the dictionary lookups below never hit a
		// missing key; an entry already set to some other value is left untouched here.
		if (GlobalVariables.CameFrom.ContainsKey("LockerRoom2") == false){
			GlobalVariables.CameFrom.Add("LockerRoom2", "Loaded");
		}
		
		// Arriving from "Hibernation2" starts with the door image hidden. It comes back 0.5 s
		// later through the scheduled tmrLockerRoom2DoorClosing, because the value is still not
		// "Loaded" when the check at the end of this method runs.
		if (GlobalVariables.CameFrom["LockerRoom2"] == "Hibernation2"){
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Door").SetActive (false);
		}
		
		// A closed locker hides its open-door image and everything inside, whatever the take flags
		// say, so the contents can only be clicked once the locker's open flag is set.
		if (BooleansScript.CheckStoryElements("LockerRoom2Locker1Open") == false){
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker1Open").SetActive(false);
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2NeuralEnhancer").SetActive(false);
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2PetCollar").SetActive(false);
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2NeuralEnhancer").SetActive(false);
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2PetCollar").SetActive(false);
		}else{
			// With the locker open, each item is shown only while its take flag is absent. The
			// flag names here must match the strings the item scripts add on Take, or a taken item
			// reappears on reload.
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker1Open").SetActive(true);
			if (BooleansScript.CheckStoryElements("TookNeuralEnhancer") == false) {
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2NeuralEnhancer").SetActive(true);
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2NeuralEnhancer").SetActive(true);
			}else {
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2NeuralEnhancer").SetActive(false);
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2NeuralEnhancer").SetActive(false);
			}
			// Each image and its clickable object are switched together in every branch, so the
			// visible item and its click target stay in step.
			if (BooleansScript.CheckStoryElements("PetControlCollarTaken") == false) {
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2PetCollar").SetActive(true);
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2PetCollar").SetActive(true);
			}else {
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2PetCollar").SetActive(false);
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2PetCollar").SetActive(false);
			}
		}
		
		if (BooleansScript.CheckStoryElements("LockerRoom2Locker2Open") == false){
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker2Open").SetActive(false);
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2MergerLabAccessCard").SetActive(false);
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2AccessCard").SetActive(false);
		}else{
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker2Open").SetActive(true);
			if (BooleansScript.CheckStoryElements("MergerLabAccessCardTaken") == false) {
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2MergerLabAccessCard").SetActive(true);
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2AccessCard").SetActive(true);
			}else {
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2MergerLabAccessCard").SetActive(false);
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2AccessCard").SetActive(false);
			}
		}
		
		if (BooleansScript.CheckStoryElements("LockerRoom2Locker3Open") == false){
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker3Open").SetActive(false);
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Bomb").SetActive(false);
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Detonator").SetActive(false);
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2BombAndDetonator").SetActive(false);
		}else{
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker3Open").SetActive(true);
			if (BooleansScript.CheckStoryElements("BombAndDetonatorTaken") == false) {
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Bomb").SetActive(true);
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Detonator").SetActive(true);
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2BombAndDetonator").SetActive(true);
			}else {
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Bomb").SetActive(false);
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Detonator").SetActive(false);
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2BombAndDetonator").SetActive(false);
			}
		}
		
		// Locker four has only an open-door image and no contents to manage.
		if (BooleansScript.CheckStoryElements("LockerRoom2Locker4Open") == false){
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker4Open").SetActive(false);
		}else{
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker4Open").SetActive(true);
		}
		
		// The crate depends only on "CrateTaken"; while that flag is absent, the open image, the
		// closed image and the clickable object are all switched on.
		if (BooleansScript.CheckStoryElements("CrateTaken") == false) {
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2CrateOpen").SetActive(true);
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2CrateClosed").SetActive(true);
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2Crate").SetActive(true);
		}else {
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2CrateOpen").SetActive(false);
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2CrateClosed").SetActive(false);
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2Crate").SetActive(false);
		}
		
		// Every path leaves the entry equal to "Loaded". Example: CameFrom["LockerRoom2"] =
		// "Hibernation2" hides the door above; this branch then sets the entry to "Loaded" and
		// starts the 0.5 s timer. A second LoadMe takes the else branch and shows the door at
		// once, until something outside this method writes a different value.
		if (GlobalVariables.CameFrom["LockerRoom2"] != "Loaded"){
			UpdateTransitionsScript UpdateTransitionsScript = AreaContainer.GetComponent<UpdateTransitionsScript>();
			GlobalVariables.CameFrom["LockerRoom2"] = "Loaded";
			// Invoke finds the method by its string name, so renaming tmrLockerRoom2DoorClosing
			// without changing this string means the door never reappears after a fresh arrival.
			Invoke("tmrLockerRoom2DoorClosing", 0.5f);
			
		}else if (GlobalVariables.CameFrom["LockerRoom2"] == "Loaded"){
			// A repeat load with the entry already "Loaded" shows the door immediately, with no
			// door sound.
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Door").SetActive (true);
		}
	}
	/// <summary>
	/// Runs half a second after a fresh arrival: it plays the door sound, frees the mouse cursor
	/// and makes it visible, and turns the door image hidden by LoadMe back on.
	/// </summary>
	public void tmrLockerRoom2DoorClosing (){
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GameObject Sounds  = GameObject.Find("Common_Sounds");
		GlobalVariables GlobalVariables = AreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtLblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();
		DefineAllAudioScript DefineAllAudioScript = Sounds.GetComponent<DefineAllAudioScript>();
		DefineAllAudioScript.PlaySoundOrVoice("sndDoorCloses");
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Door").SetActive (true);
	}
	}
