/*
 * Handles mouse input for the fifth Rupa reply label, convRupa5. The label goes blue under the
 * cursor and black after it leaves. A click records 5 in GlobalVariables.RupaConversationChoice
 * and then asks ConversationRupaMain.ConversationRupaGeneric to continue.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnRupaReply5Script : MonoBehaviour
{
	/// <summary>
	/// Called by Unity every frame the cursor is over this collider, so blue is reapplied for the
	/// whole hover.
	/// </summary>
	public void OnMouseOver()
	{
		var containerLocal = GameObject.Find("areaContainer");
		var globalClassLocal = containerLocal.GetComponent<GlobalVariables>();
		var objectClassLocal = containerLocal.GetComponent<GetObjectScript>();
		var textClassLocal = objectClassLocal.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		// Change color on hover
		var changeColor = objectClassLocal.GetObjectConversation ("areaConversationRupa", "convRupa5");
		var r5text = changeColor.GetComponent<Text>(); 

		r5text.color = Color.blue;
	}

	public void OnMouseDown()
	{
		var containerLocal = GameObject.Find("areaContainer");
		var globalClassLocal = containerLocal.GetComponent<GlobalVariables>();
		var objectClassLocal = containerLocal.GetComponent<GetObjectScript> ();
		var textClassLocal = objectClassLocal.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();

		var convLocal = GameObject.Find("Conversations");
		var rupaClassLocal = convLocal.GetComponent<ConversationRupaMain>();

		// The value 5 is written first because ConversationRupaGeneric takes no parameter and
		// reads the choice from shared state.
		globalClassLocal.RupaConversationChoice = 5;
		rupaClassLocal.ConversationRupaGeneric();
	}
	
	private void OnMouseExit()
	{
		// Routes Unity's exit event into OnMouseLeave, so leaving the collider turns the label
		// black again.
		OnMouseLeave();
	}

	public void OnMouseLeave()
	{
		var containerLocal = GameObject.Find("areaContainer");
		var globalClassLocal = containerLocal.GetComponent<GlobalVariables>();
		var objectClassLocal = containerLocal.GetComponent<GetObjectScript> ();
		var textClassLocal = objectClassLocal.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();

		// Change color of text end Conversation
		var changeColor = objectClassLocal.GetObjectConversation ("areaConversationRupa", "convRupa5");
		var r5text = changeColor.GetComponent<Text>(); 

		r5text.color = Color.black;
	}
}
