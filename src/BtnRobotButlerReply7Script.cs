/*
 * Turns reply 7 of the robot butler conversation blue on hover and black on exit. A click stores 7
 * as RobotButlerConversationChoice and calls ConversationRobotButlerGeneric to move the
 * conversation on. The handlers share no fields. Each one finds "areaContainer" again, and the
 * click handler also finds "Conversations", so renaming or deactivating those objects breaks all
 * three handlers at run time.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BtnRobotButlerReply7Script : MonoBehaviour
{

	/// <summary>
	/// Unity repeats this every frame while the pointer is over the collider, so the blue holds
	/// until OnMouseExit fires.
	/// </summary>
	public void OnMouseOver()
	{
		//areaContainer is the container gameobject that stores all of the children.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		// "convRobotButler7" must match the child name used in OnMouseLeave, or the highlight set
		// here would never be cleared.
		GameObject txtBtn = GetObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler7");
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
		// Setting 7 first means ConversationRobotButlerGeneric, called next, sees this reply as
		// the current choice.
		GlobalVariablesScript.RobotButlerConversationChoice = 7;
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
		GameObject txtBtn = GetObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler7");
		Text Text = txtBtn.GetComponent<Text>();
		Text.color = Color.black;
	}
}
