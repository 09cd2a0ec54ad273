/*
 * Drives the first reply option of the Vera conversation. Hovering the object's collider colors
 * the Text of convVera1 under areaConversationVera blue, and leaving it, through OnMouseExit
 * forwarding to OnMouseLeave, restores black. A mouse press stores 1 in
 * GlobalVariables.VeraConversationChoice before calling
 * ConversationVeraMain.ConversationVeraGeneric, so the choice is already set when that call runs.
 * Every event looks its objects up by name, so the scene must contain objects named areaContainer
 * and Conversations.
 */
using System.Xml.XPath;
using UnityEngine.UI;
using UnityEngine;

public class BtnVeraReply1Script : MonoBehaviour {

	public BtnVeraReply1Script()
	{
		
	}
	
	/// <summary>
	/// Unity invokes this every frame while the pointer remains over the collider, so each frame
	/// repeats the name lookups and re-applies blue.
	/// </summary>
	public void OnMouseOver ()
	{
		//Change conversation text color to blue
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject strConversations = GameObject.Find("Conversations");
		GlobalVariables scrGlobal = areaContainer.GetComponent<GlobalVariables> ();
		GetObjectScript scrGetObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript scrLabel = scrGetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		LoadPhraseClass scrConversations = strConversations.GetComponent<LoadPhraseClass> ();
		GameObject areaConversation = scrGetObject.GetObjectConversation ("areaConversationVera", "convVera1");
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
		// The value 1 is written before the generic call so the shared choice is in place when
		// that call starts.
		scrGlobal.VeraConversationChoice = 1;
		scrConversationVera.ConversationVeraGeneric ();
	}

	/// <summary>
	/// Unity raises OnMouseExit, not OnMouseLeave, so this forwarding is what actually resets the
	/// color.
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
		GameObject areaConversation = scrGetObject.GetObjectConversation ("areaConversationVera", "convVera1");
		Text label = areaConversation.GetComponent<Text> ();
		label.color = Color.black;
	}
}
