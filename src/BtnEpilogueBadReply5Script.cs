/*
 * Shows the fifth bad-epilogue reply in blue while the pointer is over it and returns it to black
 * on exit. A click records choice 5 in the shared GlobalVariables and then asks
 * ConversationEpilogueBadMain to continue. Every handler finds "areaContainer" by name each time
 * it runs, so the object must be active whenever the mouse events fire.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnEpilogueBadReply5Script : MonoBehaviour 
{
	// ********** MouseOver ********** //
	public void OnMouseOver()
	{
		// A missing or inactive object makes Find return null, and the next GetComponent call then
		// throws.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Conversations = GameObject.Find("Conversations");

		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txt = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		LoadPhraseClass LPC = Conversations.GetComponent<LoadPhraseClass>();

		// This row name must match the one used in OnMouseLeave, or the hover and the reset would
		// recolor different labels.
		GameObject ConvTextEpilogueBadReply = gos.GetObjectConversation("areaConversationEpilogueBad", "convEpilogueBad5");
		Text ConvTextEpilogueBadReplyText = ConvTextEpilogueBadReply.GetComponent<Text>();
		ConvTextEpilogueBadReplyText.color = Color.blue;
	}
	// ********** MouseOver ********** //
	
	// ********** MouseButton 0 ********** //
	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");

		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txt = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject Conversations = GameObject.Find("Conversations");
		ConversationEpilogueBadMain CEB = Conversations.GetComponent<ConversationEpilogueBadMain>();

		// The value 5 marks this button, and the sibling classes write 1 to 7.
		GV.EpilogueBadConversationChoice = 5;
		
		CEB.ConversationEpilogueBadGeneric();
	}
	// ********** MouseButton 0 ********** //
	
	private void OnMouseExit()
	{
		// Unity sends OnMouseExit when the pointer leaves, and this forwards it to the public
		// reset.
		OnMouseLeave();
	}

	// ********** MouseLeave ********** //
	public void OnMouseLeave()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");

		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txt = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
	 

		GameObject ConvTextEpilogueBadReply = gos.GetObjectConversation("areaConversationEpilogueBad", "convEpilogueBad5");
		Text ConvTextEpilogueBadReplyText = ConvTextEpilogueBadReply.GetComponent<Text>();
		ConvTextEpilogueBadReplyText.color = Color.black;
	}
	// ********** MouseLeave ********** //
}
