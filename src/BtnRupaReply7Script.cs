/*
 * Turns the seventh Rupa reply label, convRupa7, into a clickable option. It is coloured blue on
 * hover and black on exit. A click records 7 in GlobalVariables.RupaConversationChoice and then
 * runs ConversationRupaMain.ConversationRupaGeneric.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnRupaReply7Script : MonoBehaviour
{
	/// <summary>
	/// Invoked every frame while the cursor is over the collider, so the label is looked up and
	/// recoloured on each frame of the hover.
	/// </summary>
	public void OnMouseOver()
	{
		var containerLocal = GameObject.Find("areaContainer");
		var globalClassLocal = containerLocal.GetComponent<GlobalVariables>();
		var objectClassLocal = containerLocal.GetComponent<GetObjectScript>();
		var textClassLocal = objectClassLocal.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		// Change color on hover
		var changeColor = objectClassLocal.GetObjectConversation ("areaConversationRupa", "convRupa7");
		var r7text = changeColor.GetComponent<Text>(); 

		r7text.color = Color.blue;
	}

	public void OnMouseDown()
	{
		var containerLocal = GameObject.Find("areaContainer");
		var globalClassLocal = containerLocal.GetComponent<GlobalVariables>();
		var objectClassLocal = containerLocal.GetComponent<GetObjectScript> ();
		var textClassLocal = objectClassLocal.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();

		var convLocal = GameObject.Find("Conversations");
		var rupaClassLocal = convLocal.GetComponent<ConversationRupaMain>();

		// Stored ahead of the call: ConversationRupaGeneric takes no arguments and relies on the
		// value 7 already being in the shared field.
		globalClassLocal.RupaConversationChoice = 7;
		rupaClassLocal.ConversationRupaGeneric();
	}
	
	private void OnMouseExit()
	{
		// Passes Unity's exit event on to OnMouseLeave, which restores black.
		OnMouseLeave();
	}

	public void OnMouseLeave()
	{
		var containerLocal = GameObject.Find("areaContainer");
		var globalClassLocal = containerLocal.GetComponent<GlobalVariables>();
		var objectClassLocal = containerLocal.GetComponent<GetObjectScript> ();
		var textClassLocal = objectClassLocal.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();

		// Change color of text end Conversation
		var changeColor = objectClassLocal.GetObjectConversation ("areaConversationRupa", "convRupa7");
		var r7text = changeColor.GetComponent<Text>(); 

		r7text.color = Color.black;
	}
}
