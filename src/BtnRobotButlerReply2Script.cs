using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Hover and click handler for reply option 2 of the robot butler conversation. OnMouseOver,
/// OnMouseDown and OnMouseExit (which calls OnMouseLeave) are Unity mouse events, so this object needs a collider for them to
/// fire.
/// </summary>
public class BtnRobotButlerReply2Script : MonoBehaviour
{

	public void OnMouseOver()
	{
		//areaContainer is the container gameobject that stores all of the children.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		// The lookup takes the conversation area name and the reply's own name, so
		// "convRobotButler2" must match the text object for option 2 or the colour lands on a
		// different reply.
		GameObject txtBtn = GetObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler2");
		Text Text = txtBtn.GetComponent<Text>();
		Text.color = Color.blue;
	}

	/// <summary>
	/// The choice number must be stored before the conversation logic runs, since
	/// ConversationRobotButlerGeneric is called straight after and no number is passed to it.
	/// </summary>
	public void OnMouseDown()
	{
		//areaContainer is the container gameobject that stores all of the children.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		GameObject Conversations = GameObject.Find("Conversations");
		ConversationRobotButlerMain ConversationRobotButlerMainScript = Conversations.GetComponent<ConversationRobotButlerMain>();
		// The value 2 is this option's number; each reply script writes its own number from 2 to 7
		// here.
		GlobalVariablesScript.RobotButlerConversationChoice = 2;
		ConversationRobotButlerMainScript.ConversationRobotButlerGeneric();
	}

	public void OnMouseLeave()
	{
		//areaContainer is the container gameobject that stores all of the children.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		GameObject txtBtn = GetObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler2");
		Text Text = txtBtn.GetComponent<Text>();
		Text.color = Color.black;
	}

	private void OnMouseExit()
	{
		OnMouseLeave();
	}
}
