/*
 * Handles the seventh reply slot of the press conversation. While the pointer is over this
 * object's collider, the Text component of convUltaHardAlloysPress7 under
 * areaConversationUltaHardAlloysPress turns blue, and OnMouseExit routes to OnMouseLeave to set it
 * back to black. A click writes 7 into the shared
 * GlobalVariables.UltaHardAlloysPressConversationChoice and then calls
 * ConversationUltaHardAlloysPressGeneric, which reads that value, so the write has to come first.
 */
using System.Xml.XPath;
using UnityEngine.UI;
using UnityEngine;

public class BtnUltraHardAlloysPressReply7Script : MonoBehaviour {

	public BtnUltraHardAlloysPressReply7Script()
	{
		
	}
	
	/// <summary>
	/// Unity calls this on every frame the pointer stays over the collider, so the name lookups
	/// repeat each frame and the same blue is applied again each time.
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
		GameObject areaConversation = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress7");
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
		ConversationUltaHardAlloysPressMain scrConversationUltaHardAlloysPress = strConversations.GetComponent<ConversationUltaHardAlloysPressMain>();
		// On the menu node slot 7 is "(Leave)" with link "100"; the generic handler loads nothing
		// for choice 7 when this slot's reply text is empty.
		scrGlobal.UltaHardAlloysPressConversationChoice = 7;
		scrConversationUltaHardAlloysPress.ConversationUltaHardAlloysPressGeneric ();
	}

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
		GameObject areaConversation = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress7");
		Text label = areaConversation.GetComponent<Text> ();
		label.color = Color.black;
	}
}
