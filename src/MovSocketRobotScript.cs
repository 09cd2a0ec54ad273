/*
 * Ends the robot socket video by handing control to the robot butler conversation. Start stops all
 * sounds and schedules MovSocketRobotEnded 7.5 seconds later. When started is true, that handler
 * stops the video and turns off only the video area, starts the conversation at a fixed node, then
 * registers achFuseRobot.
 */
using UnityEngine;
using UnityEngine.UI;

public class MovSocketRobotScript : MonoBehaviour
{
	public bool started;

	void Start ()
	{
		GameObject Common_Sounds_Object = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript DefineAllAudioScript_Script = Common_Sounds_Object.GetComponent<DefineAllAudioScript>();
		DefineAllAudioScript_Script.StopAllSounds ();
		Invoke ("MovSocketRobotEnded", 7.5f);
	}

	public void MovSocketRobotEnded()
	{
		if (started == true)
		{
			this.enabled = false; // disable the script
			started = false;
			GameObject AreaController_Object = GameObject.Find ("areaContainer");
			GetObjectScript GetObjectScript_Script = AreaController_Object.GetComponent<GetObjectScript> ();
			AreaContainerScript AreaContainerScript_Script = AreaController_Object.GetComponent<AreaContainerScript> ();
			GameObject Conversations_Object = GameObject.Find ("Conversations");
			LoadPhraseClass LoadPhraseClass_Script = Conversations_Object.GetComponent<LoadPhraseClass> ();
			GlobalVariables GlobalVariables_Script = AreaController_Object.GetComponent<GlobalVariables>();
			AreaContainerScript_Script.StopVideo ("movSocketRobot");
			AreaContainerScript_Script.DeactivateArea ("areaVideo");
			// The node id string is passed to StartConversation exactly as written, together with
			// the shared RobotButlerConversation data. Its format must match what LoadPhraseClass
			// expects.
			LoadPhraseClass_Script.StartConversation ("areaConversationRobotButler", "5.1.1.1.1.1.3.1v", GlobalVariables_Script.RobotButlerConversation);
			GameObject Achievements_Object = GameObject.Find ("Steam Manager");
			Achievements Achievements_Script = Achievements_Object.GetComponent<Achievements> ();
			Achievements_Script.RegisterAchievement ("achFuseRobot");
		}
	}
}
