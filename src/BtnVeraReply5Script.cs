/*
 * Fifth reply option of the Vera conversation. Hovering turns the Text of convVera5 under
 * areaConversationVera blue, and the exit callback forwards to OnMouseLeave to make it black. A
 * click puts 5 into GlobalVariables.VeraConversationChoice and then invokes
 * ConversationVeraMain.ConversationVeraGeneric. The handlers look up areaContainer and
 * Conversations by name on each event.
 */
using System.Xml.XPath;
using UnityEngine.UI;
using UnityEngine;

public class BtnVeraReply5Script : MonoBehaviour {

	public BtnVeraReply5Script()
	{
		
	}
	
	/// <summary>
	/// Invoked by Unity on every hover frame, so lookups and the blue assignment happen again each
	/// frame.
	/// </summary>
	public void OnMouseOver ()
	{
		//Change conversation text color to blue
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables scrGlobal = areaContainer.GetComponent<GlobalVariables> ();
		GetObjectScript scrGetObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript scrLabel = scrGetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		GameObject areaConversation = scrGetObject.GetObjectConversation ("areaConversationVera", "convVera5");
		Text label = areaConversation.GetComponent<Text> ();
		label.color = Color.blue;
	}

	public void OnMouseDown ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables scrGlobal = areaContainer.GetComponent<GlobalVariables> ();
		GetObjectScript scrGetObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript scrLabel = scrGetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		GameObject strConversations = GameObject.Find ("Conversations");
		ConversationVeraMain scrConversationVera = strConversations.GetComponent<ConversationVeraMain>();
		// Choice 5 must be stored before the call so the shared handler sees this button's number.
		scrGlobal.VeraConversationChoice = 5;
		scrConversationVera.ConversationVeraGeneric ();
	}

	/// <summary>
	/// Unity delivers exit as OnMouseExit; without this forwarding OnMouseLeave would not run.
	/// </summary>
	private void OnMouseExit ()
	{
		OnMouseLeave ();
	}

	public void OnMouseLeave ()
	{
		//Change conversation text color to black
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables scrGlobal = areaContainer.GetComponent<GlobalVariables> ();
		GetObjectScript scrGetObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript scrLabel = scrGetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		GameObject areaConversation = scrGetObject.GetObjectConversation ("areaConversationVera", "convVera5");
		Text label = areaConversation.GetComponent<Text> ();
		label.color = Color.black;
	}
}
