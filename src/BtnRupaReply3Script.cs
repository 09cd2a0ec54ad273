/*
 * Makes the third Rupa reply label, convRupa3, respond to the mouse. It is tinted blue on hover
 * and reset to black on exit. A click writes 3 to GlobalVariables.RupaConversationChoice and then
 * triggers ConversationRupaMain.ConversationRupaGeneric.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnRupaReply3Script : MonoBehaviour
{
	/// <summary>
	/// Runs each frame while the cursor stays over the collider, so the label is recoloured
	/// repeatedly for as long as the hover lasts.
	/// </summary>
	public void OnMouseOver()
	{
		var containerLocal = GameObject.Find("areaContainer");
		var globalClassLocal = containerLocal.GetComponent<GlobalVariables>();
		var objectClassLocal = containerLocal.GetComponent<GetObjectScript>();
		var textClassLocal = objectClassLocal.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		// Change color on hover
		var changeColor = objectClassLocal.GetObjectConversation ("areaConversationRupa", "convRupa3");
		var r3text = changeColor.GetComponent<Text>(); 

		r3text.color = Color.blue;
	}

	public void OnMouseDown()
	{
		var containerLocal = GameObject.Find("areaContainer");
		var globalClassLocal = containerLocal.GetComponent<GlobalVariables>();
		var objectClassLocal = containerLocal.GetComponent<GetObjectScript> ();
		var textClassLocal = objectClassLocal.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();

        var convLocal = GameObject.Find("Conversations");
        var rupaClassLocal = convLocal.GetComponent<ConversationRupaMain>();

        // The number must be in the shared field before ConversationRupaGeneric runs, since that
        // method is called without arguments.
        globalClassLocal.RupaConversationChoice = 3;
        rupaClassLocal.ConversationRupaGeneric();
	}
	
	private void OnMouseExit()
	{
		// Unity only raises OnMouseExit, so this call is what actually restores the black colour.
		OnMouseLeave();
	}

	public void OnMouseLeave()
	{
		var containerLocal = GameObject.Find("areaContainer");
		var globalClassLocal = containerLocal.GetComponent<GlobalVariables>();
		var objectClassLocal = containerLocal.GetComponent<GetObjectScript> ();
		var textClassLocal = objectClassLocal.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();

		// Change color of text end Conversation
		var changeColor = objectClassLocal.GetObjectConversation ("areaConversationRupa", "convRupa3");
		var r3text = changeColor.GetComponent<Text>(); 

		r3text.color = Color.black;
	}
}
