/*
 * Shows reply 6 of the robot butler conversation as blue under the pointer and black otherwise. A
 * press on this object's collider records choice 6 in GlobalVariables, and only then calls
 * ConversationRobotButlerGeneric on the "Conversations" object. Every event repeats the name
 * lookups through GameObject.Find and GetObjectScript. The scene objects and the components they
 * carry must therefore exist whenever the pointer reaches this object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BtnRobotButlerReply6Script : MonoBehaviour
{

	/// <summary>
	/// While the pointer rests on the collider, Unity calls this once per frame, so the same blue
	/// is written each of those frames.
	/// </summary>
	public void OnMouseOver()
	{
		//areaContainer is the container gameobject that stores all of the children.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		// If this lookup finds nothing, txtBtn is null and the GetComponent call below throws
		// before any colour changes.
		GameObject txtBtn = GetObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler6");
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
		// The value 6 must be stored before the call so the conversation method reads this reply
		// and not an earlier one.
		GlobalVariablesScript.RobotButlerConversationChoice = 6;
		ConversationRobotButlerMainScript.ConversationRobotButlerGeneric();
	}

	public void OnMouseLeave()
	{
		//areaContainer is the container gameobject that stores all of the children.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		GameObject txtBtn = GetObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler6");
		Text Text = txtBtn.GetComponent<Text>();
		Text.color = Color.black;
	}

	private void OnMouseExit()
	{
		// Unity's exit message is OnMouseExit, so this is the only route into OnMouseLeave here.
		OnMouseLeave();
	}
}
