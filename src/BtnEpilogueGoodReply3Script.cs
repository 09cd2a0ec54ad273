/*
 * Handles hover and click for the third reply line of the good-ending conversation. While the
 * pointer is over this collider, label convEpilogueGood3 under areaConversationEpilogueGood is
 * blue, and it returns to black when the pointer leaves. Clicking writes 3 to
 * GlobalVariables.EpilogueGoodConversationChoice and then runs
 * ConversationEpilogueGoodMain.ConversationEpilogueGoodGeneric. All objects are found by name on
 * each call, so areaContainer and Conversations must be active in the scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class BtnEpilogueGoodReply3Script : MonoBehaviour {

	/// <summary>
	/// Unity calls this on every frame of hovering, so the blue highlight is assigned again on each
	/// frame.
	/// </summary>
	public void OnMouseOver () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Conversations = GameObject.Find ("Conversations");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		LoadPhraseClass loadPhraseClass = Conversations.GetComponent<LoadPhraseClass> ();

		GameObject convEpilogueGood3 = getObjectScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood3");
		Text convEpilogueGood3text = convEpilogueGood3.GetComponent<Text> ();

		convEpilogueGood3text.GetComponent<Text> ().color = Color.blue;	
	}

	public void OnMouseDown () {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject Conversations = GameObject.Find ("Conversations");
		ConversationEpilogueGoodMain conversationEpilogueGoodMain = Conversations.GetComponent<ConversationEpilogueGoodMain> ();


		// The choice is stored first, so the value 3 is already in GlobalVariables when
		// ConversationEpilogueGoodGeneric runs.
		globalVariables.EpilogueGoodConversationChoice = 3;			
		conversationEpilogueGoodMain.ConversationEpilogueGoodGeneric ();
	}

	/// <summary>
	/// This forwards Unity's exit message to the public reset method, keeping the colour logic in
	/// one place.
	/// </summary>
	private void OnMouseExit () {
		OnMouseLeave ();
	}

	public void OnMouseLeave () {
		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject convEpilogueGood3 = getObjectScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood3");
		Text convEpilogueGood3text = convEpilogueGood3.GetComponent<Text> ();

		convEpilogueGood3text.GetComponent<Text> ().color = Color.black;
	}

}
