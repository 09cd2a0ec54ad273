using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Reply button 6 for the good ending. It highlights convEpilogueGood6 on hover and reports choice
/// 6 when clicked.
/// </summary>
public class BtnEpilogueGoodReply6Script : MonoBehaviour {

	public void OnMouseOver () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Conversations = GameObject.Find ("Conversations");
		GlobalVariables GlobalVariables1 = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript1 = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript1 = GetObjectScript1.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		LoadPhraseClass LoadPhraseClass1 = Conversations.GetComponent<LoadPhraseClass> ();

		GameObject convEpilogueGood6 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood6");
		Text convEpilogueGood6text = convEpilogueGood6.GetComponent<Text> ();

		convEpilogueGood6text.GetComponent<Text> ().color = Color.blue;	
	}

	/// <summary>
	/// Choice 6 must be stored before the handler runs, because the handler acts on the stored
	/// value.
	/// </summary>
	public void OnMouseDown () {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables1 = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript1 = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript1 = GetObjectScript1.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject Conversations = GameObject.Find ("Conversations");
		ConversationEpilogueGoodMain ConversationEpilogueGoodMain1 = Conversations.GetComponent<ConversationEpilogueGoodMain> ();


		GlobalVariables1.EpilogueGoodConversationChoice = 6;			
		ConversationEpilogueGoodMain1.ConversationEpilogueGoodGeneric ();
	}

	private void OnMouseExit () {
		OnMouseLeave ();
	}

	/// <summary>
	/// Sets the text back to black so the highlight follows the pointer.
	/// </summary>
	public void OnMouseLeave () {
		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables1 = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript1 = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript1 = GetObjectScript1.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject convEpilogueGood6 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood6");
		Text convEpilogueGood6text = convEpilogueGood6.GetComponent<Text> ();

		convEpilogueGood6text.GetComponent<Text> ().color = Color.black;
	}

}
