/*
 * Ends a gas cutscene after a fixed seven seconds and hands play to a conversation with the
 * medical AI. Start silences all audio and schedules MovMedicalGasEnded. That method acts only if
 * the public started flag is true; it then tears down the video areas, moves the recorded room to
 * the psychiatric ward and opens the medical AI conversation at phrase 1.2.1v.
 */
using UnityEngine;

public class MovMedicalGasScript : MonoBehaviour 
{
	/// <summary>
	/// Must be true when the timer fires. MovMedicalGasEnded clears it and disables the component,
	/// so the ending runs at most once per timer.
	/// </summary>
	public bool started;
	/// <summary>
	/// Unity calls Start once, on the first frame the component is enabled, so the seven-second
	/// timer is measured from then rather than from when started is set.
	/// </summary>
	void Start () 
	{
		GameObject objDefAudio = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript defAllAudioScript = objDefAudio.GetComponent<DefineAllAudioScript>();
		defAllAudioScript.StopAllSounds();
		Invoke ("MovMedicalGasEnded", 7f);
	}

	public void MovMedicalGasEnded()
	{
		if(started)
		{
		this.enabled = false;
		started = false;
		GameObject objAreaContainer = GameObject.Find ("areaContainer");
		GetObjectScript gos = objAreaContainer.GetComponent<GetObjectScript> ();
		AreaContainerScript areaContainerScript = objAreaContainer.GetComponent<AreaContainerScript>();
		GlobalVariables globVariables = objAreaContainer.GetComponent<GlobalVariables>();
		areaContainerScript.StopVideo("movMedicalGas");
		areaContainerScript.DeactivateArea("areaVideo");
		areaContainerScript.DeactivateArea("areaMenu");
		areaContainerScript.ActivateArea("areaMain");
		globVariables.PausedRoom = "PsychiatricWard";
		globVariables.MedicalBayRoom = "areaPsychiatricWard";
		foreach(GameObject area in areaContainerScript.FeedAreas)
		{
			areaContainerScript.DeactivateArea(area.name);
		}
		areaContainerScript.ActivateArea("areaConversations");
		areaContainerScript.ActivateArea("areaConversationMedicalAI");
		string areaName = "areaConversationMedicalAI";
		GameObject obj = new GameObject ();
		GameObject conversationsHolder = GameObject.Find ("Conversations");
		LoadPhraseClass lpc = conversationsHolder.GetComponent<LoadPhraseClass> ();
		foreach(Transform child in conversationsHolder.transform)
		{
			if(child.name == areaName)
			{
				obj = child.gameObject;
			}
		}
		globVariables.ConversationArea = areaName;
		Vector2 objPos = new Vector2 (0,0);
		conversationsHolder.transform.localPosition = new Vector2 (0, 0);
		obj.transform.localPosition = objPos;
		obj.SetActive(true);
		TextUpdateScript textUpdateScript = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript> ();
		textUpdateScript.ShowTextOutput(string.Empty);
		lpc.LoadPhrase("1.2.1v",globVariables.MedicalAIConversation);
		Achievements achievements = GameObject.Find ("Steam Manager").GetComponent<Achievements>();
		achievements.RegisterAchievement("achMedicalGas");
		}
	}
}
