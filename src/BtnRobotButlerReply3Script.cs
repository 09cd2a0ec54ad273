/*
 * Highlights reply 3 of the robot butler conversation in blue while the pointer is over this
 * object's collider and turns it black on exit. A click stores choice 3 in GlobalVariables and
 * then asks ConversationRobotButlerMain to continue. Each event looks its objects up by name, so
 * if "areaContainer" or "Conversations" is missing or inactive, GameObject.Find returns null and
 * the handler throws.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BtnRobotButlerReply3Script : MonoBehaviour
{

	/// <summary>
	/// Unity calls this every frame while the pointer stays over the collider, so the blue is set
	/// again on each of those frames.
	/// </summary>
	public void OnMouseOver()
	{
		//areaContainer is the container gameobject that stores all of the children.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		GameObject txtBtn = GetObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler3");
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
		// This is set before the call below so that ConversationRobotButlerGeneric finds 3 already
		// stored when it runs.
		GlobalVariablesScript.RobotButlerConversationChoice = 3;
		ConversationRobotButlerMainScript.ConversationRobotButlerGeneric();
	}

	private void OnMouseExit()
	{
		// Unity raises OnMouseExit, not OnMouseLeave, so this forwarding call is what puts the
		// text back to black.
		OnMouseLeave();
	}

	public void OnMouseLeave()
	{
		//areaContainer is the container gameobject that stores all of the children.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		GameObject txtBtn = GetObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler3");
		Text Text = txtBtn.GetComponent<Text>();
		Text.color = Color.black;
	}
}
