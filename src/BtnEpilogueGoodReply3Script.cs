using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Reply button 3 for the good ending. It highlights convEpilogueGood3 on hover and, when clicked,
/// reports choice 3.
/// </summary>
public class BtnEpilogueGoodReply3Script : MonoBehaviour {

	public void OnMouseOver () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Conversations = GameObject.Find ("Conversations");
		GlobalVariables GlobalVariables1 = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript1 = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript1 = GetObjectScript1.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		LoadPhraseClass LoadPhraseClass1 = Conversations.GetComponent<LoadPhraseClass> ();

		GameObject convEpilogueGood3 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood3");
		Text convEpilogueGood3text = convEpilogueGood3.GetComponent<Text> ();

		convEpilogueGood3text.GetComponent<Text> ().color = Color.blue;	
	}

	/// <summary>
	/// EpilogueGoodConversationChoice must be set to 3 before the generic handler is called, since
	/// the handler acts on whatever value is stored.
	/// </summary>
	public void OnMouseDown () {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables1 = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript1 = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript1 = GetObjectScript1.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject Conversations = GameObject.Find ("Conversations");
		ConversationEpilogueGoodMain ConversationEpilogueGoodMain1 = Conversations.GetComponent<ConversationEpilogueGoodMain> ();


		GlobalVariables1.EpilogueGoodConversationChoice = 3;			
		ConversationEpilogueGoodMain1.ConversationEpilogueGoodGeneric ();
	}

	private void OnMouseExit () {
		OnMouseLeave ();
	}

	/// <summary>
	/// Sets the text back to black when the pointer leaves, undoing the blue set on hover.
	/// </summary>
	public void OnMouseLeave () {
		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables1 = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript1 = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript1 = GetObjectScript1.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject convEpilogueGood3 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood3");
		Text convEpilogueGood3text = convEpilogueGood3.GetComponent<Text> ();

		convEpilogueGood3text.GetComponent<Text> ().color = Color.black;
	}

}
