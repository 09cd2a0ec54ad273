/*
 * Runs the new-game sequence and then hands control to the first playable area. Start silences all
 * sounds and schedules MovNewGameEnded to run 12 seconds later. That method acts only while the
 * public started flag is true, and it clears the flag so its work runs once. It then stops the
 * movNewGame video, swaps the video and menu areas for the main area, and resets and refreshes the
 * inventory. It records two story elements and transitions into areaHibernation1, calling its
 * LoadMe.
 */
using UnityEngine;

public class MovNewGameScript : MonoBehaviour {
	/// <summary>
	/// Gates MovNewGameEnded. This class only ever clears it, so unless it is true when the timer
	/// fires, the ending steps do not run.
	/// </summary>
	public bool started;

	public MovNewGameScript ()
	{
	}

	void Start()
	{
		GameObject commonSounds = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript daaScript = commonSounds.GetComponent<DefineAllAudioScript> ();
		daaScript.StopAllSounds ();
		// Invoke finds the method by its name string after 12 seconds, so the string must match
		// MovNewGameEnded exactly.
		Invoke ("MovNewGameEnded", 12);
	}

	public void MovNewGameEnded()
	{
		if (started==true) {
			// Clearing started makes any later call skip this whole block.
			this.enabled = false;
			started = false;

			GameObject areaContainer = GameObject.Find ("areaContainer");
			GameObject commonSounds = GameObject.Find ("Common_Sounds");
			GameObject inventory = GameObject.Find ("Inventory");
			GetObjectScript gosScript = areaContainer.GetComponent<GetObjectScript> ();
			AreaContainerScript acScript = areaContainer.GetComponent<AreaContainerScript> ();
			DefineAllAudioScript daaScript = commonSounds.GetComponent<DefineAllAudioScript> ();
			InventoryVisual ivScript = inventory.GetComponent<InventoryVisual> ();
			GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables> ();

			    acScript.StopVideo ("movNewGame");
			    acScript.DeactivateArea ("areaVideo");
			    acScript.DeactivateArea ("areaMenu");
			    acScript.ActivateArea ("areaMain");
				ivScript.ActionsReset ();
			    ivScript.RefreshInventory ();
			    // Both story elements are recorded before the hibernation area is loaded below.
			    gvScript.StoryElements.Add ("Hibernation1Pod1Open");
			    gvScript.StoryElements.Add ("Hibernation1Pod4Open");
				GameObject hibernation1Area = new GameObject();
				// Scans MediumAreas by name. If several objects match, the last one is kept. If
				// none matches, hibernation1Area stays the new GameObject created just above.
				foreach (GameObject areaObject in acScript.MediumAreas) {
				if (areaObject.name == "areaHibernation1") {
				hibernation1Area = areaObject;
				}
				}
			    AreaHibernation1MainScript ah1mScript = hibernation1Area.GetComponent<AreaHibernation1MainScript> ();
			    // The transition and activation run before LoadMe, so the area is active when it
			    // loads.
			    acScript.AreaTransition();
				acScript.ActivateArea ("areaHibernation1");
			    ah1mScript.LoadMe ();
			    // ActionsReset runs a second time, after the hibernation area has loaded.
			    ivScript.ActionsReset ();
		}
	}
}
