/*
 * Handles reply 5 of the robot butler conversation. Hovering turns its text blue, leaving turns it
 * black, and pressing records choice 5 and hands control to ConversationRobotButlerMain.
 * GlobalVariables and GetObjectScript are read from the object named "areaContainer" on every
 * event. A missing object or a missing component surfaces as an exception inside the handler that
 * needed it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BtnRobotButlerReply5Script : MonoBehaviour
{

	/// <summary>
	/// Unity sends this every frame while the pointer is over the collider, and it needs that
	/// collider to fire at all.
	/// </summary>
	public void OnMouseOver()
	{
		//areaContainer is the container gameobject that stores all of the children.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		// "convRobotButler5" is the child whose Text is recoloured; the hover and exit handlers
		// must use the same name so that the highlight they set is the one they clear.
		GameObject txtBtn = GetObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler5");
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
		// For example, a click here leaves RobotButlerConversationChoice at 5 when
		// ConversationRobotButlerGeneric is entered.
		GlobalVariablesScript.RobotButlerConversationChoice = 5;
		ConversationRobotButlerMainScript.ConversationRobotButlerGeneric();
	}

	public void OnMouseLeave()
	{
		//areaContainer is the container gameobject that stores all of the children.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		GameObject txtBtn = GetObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler5");
		Text Text = txtBtn.GetComponent<Text>();
		Text.color = Color.black;
	}

	private void OnMouseExit()
	{
		// Unity calls OnMouseExit when the pointer moves off, so the reset happens through this
		// call.
		OnMouseLeave();
	}
}
