/*
 * Provides hover highlighting and click handling for the fifth reply line of the good-ending
 * conversation. Label convEpilogueGood5 under areaConversationEpilogueGood turns blue while the
 * pointer is over this collider and black when the pointer leaves. A click stores 5 in
 * GlobalVariables.EpilogueGoodConversationChoice and then calls
 * ConversationEpilogueGoodMain.ConversationEpilogueGoodGeneric. All lookups are made by name on
 * each call, so areaContainer and Conversations must exist and be active.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class BtnEpilogueGoodReply5Script : MonoBehaviour {

	/// <summary>
	/// This runs on every frame of hovering, so the blue colour is set over and over while the
	/// pointer stays on the collider.
	/// </summary>
	public void OnMouseOver () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Conversations = GameObject.Find ("Conversations");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		LoadPhraseClass loadPhraseClass = Conversations.GetComponent<LoadPhraseClass> ();

		GameObject convEpilogueGood5 = getObjectScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood5");
		Text convEpilogueGood5text = convEpilogueGood5.GetComponent<Text> ();

		convEpilogueGood5text.GetComponent<Text> ().color = Color.blue;	
	}

	public void OnMouseDown () {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject Conversations = GameObject.Find ("Conversations");
		ConversationEpilogueGoodMain conversationEpilogueGoodMain = Conversations.GetComponent<ConversationEpilogueGoodMain> ();


		// The value is written before the call, so ConversationEpilogueGoodGeneric finds 5 in the
		// shared field.
		globalVariables.EpilogueGoodConversationChoice = 5;			
		conversationEpilogueGoodMain.ConversationEpilogueGoodGeneric ();
	}

	/// <summary>
	/// Unity's exit message is passed to OnMouseLeave so that only one method restores black.
	/// </summary>
	private void OnMouseExit () {
		OnMouseLeave ();
	}

	public void OnMouseLeave () {
		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject convEpilogueGood5 = getObjectScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood5");
		Text convEpilogueGood5text = convEpilogueGood5.GetComponent<Text> ();

		convEpilogueGood5text.GetComponent<Text> ().color = Color.black;
	}

}
