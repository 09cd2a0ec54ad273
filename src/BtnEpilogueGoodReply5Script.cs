using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Reply button 5 for the good ending. It highlights convEpilogueGood5 on hover and reports choice
/// 5 when clicked.
/// </summary>
public class BtnEpilogueGoodReply5Script : MonoBehaviour {

	public void OnMouseOver () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Conversations = GameObject.Find ("Conversations");
		GlobalVariables GlobalVariables1 = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript1 = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript1 = GetObjectScript1.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		LoadPhraseClass LoadPhraseClass1 = Conversations.GetComponent<LoadPhraseClass> ();

		GameObject convEpilogueGood5 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood5");
		Text convEpilogueGood5text = convEpilogueGood5.GetComponent<Text> ();

		convEpilogueGood5text.GetComponent<Text> ().color = Color.blue;	
	}

	/// <summary>
	/// The stored choice is the only input the generic handler uses, so it is set to 5 first.
	/// </summary>
	public void OnMouseDown () {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables1 = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript1 = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript1 = GetObjectScript1.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject Conversations = GameObject.Find ("Conversations");
		ConversationEpilogueGoodMain ConversationEpilogueGoodMain1 = Conversations.GetComponent<ConversationEpilogueGoodMain> ();


		GlobalVariables1.EpilogueGoodConversationChoice = 5;			
		ConversationEpilogueGoodMain1.ConversationEpilogueGoodGeneric ();
	}

	private void OnMouseExit () {
		OnMouseLeave ();
	}

	/// <summary>
	/// Sets the reply text back to black, its normal colour, when the pointer leaves.
	/// </summary>
	public void OnMouseLeave () {
		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables1 = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObjectScript1 = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript1 = GetObjectScript1.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject convEpilogueGood5 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood5");
		Text convEpilogueGood5text = convEpilogueGood5.GetComponent<Text> ();

		convEpilogueGood5text.GetComponent<Text> ().color = Color.black;
	}

}
