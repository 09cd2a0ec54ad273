/*
 * Colours reply 4 of the robot butler conversation blue while the pointer is over this object's
 * collider and black once the pointer leaves. On a press it writes 4 into
 * GlobalVariables.RobotButlerConversationChoice and then calls ConversationRobotButlerGeneric.
 * None of the objects are cached. Each handler finds "areaContainer", and the click handler also
 * finds "Conversations", by name when the event fires.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BtnRobotButlerReply4Script : MonoBehaviour
{

	/// <summary>
	/// Runs each frame while the pointer hovers, so the colour is reapplied repeatedly rather than
	/// once on entry.
	/// </summary>
	public void OnMouseOver()
	{
		//areaContainer is the container gameobject that stores all of the children.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		// The pair "areaConversationRobotButler" and "convRobotButler4" picks out this reply's
		// text object; if either name changes in the scene, txtBtn can be null and the next line
		// throws.
		GameObject txtBtn = GetObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler4");
		Text Text = txtBtn.GetComponent<Text>();
		Text.color = Color.blue;
	}

	public void OnMouseDown()
	{
		//areaContainer is the container gameobject that stores all of the children.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		GameObject Conversations = GameObject.Find("Conversations");
		ConversationRobotButlerMain ConversationRobotButlerMainScript = Conversations.GetComponent<ConversationRobotButlerMain>();
		// The order matters: the choice has to be in place before the shared conversation method
		// runs.
		GlobalVariablesScript.RobotButlerConversationChoice = 4;
		ConversationRobotButlerMainScript.ConversationRobotButlerGeneric();
	}

	private void OnMouseExit()
	{
		// OnMouseLeave is not a Unity message, so it only runs through this call.
		OnMouseLeave();
	}

	public void OnMouseLeave()
	{
		//areaContainer is the container gameobject that stores all of the children.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		GameObject txtBtn = GetObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler4");
		Text Text = txtBtn.GetComponent<Text>();
		Text.color = Color.black;
	}
}
