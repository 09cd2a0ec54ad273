using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Reply button 4 for the good ending. It follows the same pattern as the other reply buttons, but
/// with slot 4 and its own text object.
/// </summary>
public class BtnEpilogueGoodReply4Script : MonoBehaviour {

	public void OnMouseOver () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Conversations = GameObject.Find ("Conversations");
		GlobalVariables GlobalVariables1 = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript1 = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript1 = GetObjectScript1.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		LoadPhraseClass LoadPhraseClass1 = Conversations.GetComponent<LoadPhraseClass> ();

		GameObject convEpilogueGood4 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood4");
		Text convEpilogueGood4text = convEpilogueGood4.GetComponent<Text> ();

		convEpilogueGood4text.GetComponent<Text> ().color = Color.blue;	
	}

	/// <summary>
	/// Stores choice 4 before calling ConversationEpilogueGoodGeneric. Reversing the two lines
	/// would follow the previously stored choice.
	/// </summary>
	public void OnMouseDown () {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables1 = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript1 = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript1 = GetObjectScript1.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject Conversations = GameObject.Find ("Conversations");
		ConversationEpilogueGoodMain ConversationEpilogueGoodMain1 = Conversations.GetComponent<ConversationEpilogueGoodMain> ();


		GlobalVariables1.EpilogueGoodConversationChoice = 4;			
		ConversationEpilogueGoodMain1.ConversationEpilogueGoodGeneric ();
	}

	private void OnMouseExit () {
		OnMouseLeave ();
	}

	/// <summary>
	/// Without this reset the text would stay blue after the mouse moves away.
	/// </summary>
	public void OnMouseLeave () {
		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables1 = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript1 = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript1 = GetObjectScript1.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject convEpilogueGood4 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood4");
		Text convEpilogueGood4text = convEpilogueGood4.GetComponent<Text> ();

		convEpilogueGood4text.GetComponent<Text> ().color = Color.black;
	}

}
