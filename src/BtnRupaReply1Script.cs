/*
 * Turns the first reply line of the Rupa dialogue into a clickable option. Hovering turns the
 * convRupa1 label blue and leaving turns it black. A click stores 1 in
 * GlobalVariables.RupaConversationChoice and then asks ConversationRupaMain to advance the
 * conversation.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnRupaReply1Script : MonoBehaviour
{
	/// <summary>
	/// Unity calls this every frame while the cursor is over this object's collider, so the blue
	/// colour is set again on each frame, not just once.
	/// </summary>
	public void OnMouseOver()
	{
		var containerLocal = GameObject.Find("areaContainer");
		var convLocal = GameObject.Find("Conversations");
		var globalClassLocal = containerLocal.GetComponent<GlobalVariables>();
		var objectClassLocal = containerLocal.GetComponent<GetObjectScript> ();
		var textClassLocal = objectClassLocal.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var loadPhraseClassLocal = convLocal.GetComponent<LoadPhraseClass>();

		// Change color on hover
		var changeColor = objectClassLocal.GetObjectConversation ("areaConversationRupa", "convRupa1");
		var r1text = changeColor.GetComponent<Text>(); 

		r1text.color = Color.blue;
	}
	
	public void OnMouseDown()
	{
		var containerLocal = GameObject.Find("areaContainer");
		var globalClassLocal = containerLocal.GetComponent<GlobalVariables>();
		var objectClassLocal = containerLocal.GetComponent<GetObjectScript> ();
		var textClassLocal = objectClassLocal.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();

		var convLocal = GameObject.Find("Conversations");
		var rupaClassLocal = convLocal.GetComponent<ConversationRupaMain>();

		// The choice is stored before the call because ConversationRupaGeneric takes no arguments.
		// The value 1 reaches it through this shared field.
		globalClassLocal.RupaConversationChoice = 1;
		rupaClassLocal.ConversationRupaGeneric();
	}

	private void OnMouseExit()
	{
		// Unity raises OnMouseExit, which forwards to the public OnMouseLeave so that other code
		// can also call the reset to black.
		OnMouseLeave();
	}

	public void OnMouseLeave()
	{
		var containerLocal = GameObject.Find("areaContainer");
		var globalClassLocal = containerLocal.GetComponent<GlobalVariables>();
		var objectClassLocal = containerLocal.GetComponent<GetObjectScript> ();
		var textClassLocal = objectClassLocal.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();

        // Change color of text end Conversation
        var changeColor = objectClassLocal.GetObjectConversation ("areaConversationRupa", "convRupa1");
		var r1text = changeColor.GetComponent<Text>(); 

		r1text.color = Color.black;
	}
}
