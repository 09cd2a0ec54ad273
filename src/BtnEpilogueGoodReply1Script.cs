/*
 * Makes the first reply line of the good-ending conversation act as a button. The label
 * convEpilogueGood1 under areaConversationEpilogueGood turns blue while the pointer is over this
 * object's collider and turns black when the pointer leaves. A click stores choice 1 in
 * GlobalVariables.EpilogueGoodConversationChoice and then calls
 * ConversationEpilogueGoodMain.ConversationEpilogueGoodGeneric. Each handler looks up
 * areaContainer and Conversations by name on every call, and GameObject.Find returns only active
 * objects, so both must be active in the scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class BtnEpilogueGoodReply1Script : MonoBehaviour {

	/// <summary>
	/// Unity sends this message on every frame the pointer stays over the collider, so the blue
	/// colour is assigned again on each of those frames.
	/// </summary>
	public void OnMouseOver () {

    	GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Conversations = GameObject.Find ("Conversations");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		LoadPhraseClass loadPhraseClass = Conversations.GetComponent<LoadPhraseClass> ();

		GameObject convEpilogueGood1 = getObjectScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood1");
		Text convEpilogueGood1text = convEpilogueGood1.GetComponent<Text> ();

		convEpilogueGood1text.GetComponent<Text> ().color = Color.blue;	
	}

	public void OnMouseDown () {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject Conversations = GameObject.Find ("Conversations");
		ConversationEpilogueGoodMain conversationEpilogueGoodMain = Conversations.GetComponent<ConversationEpilogueGoodMain> ();


		// The number is written before the call, so the shared field already holds 1 whenever
		// ConversationEpilogueGoodGeneric reads it.
		globalVariables.EpilogueGoodConversationChoice = 1;			
		conversationEpilogueGoodMain.ConversationEpilogueGoodGeneric ();
	}

	/// <summary>
	/// Unity's exit message is passed on to the public OnMouseLeave, so the colour reset lives in
	/// one method.
	/// </summary>
	private void OnMouseExit () {
		OnMouseLeave ();
	}

	public void OnMouseLeave () {
		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject convEpilogueGood1 = getObjectScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood1");
		Text convEpilogueGood1text = convEpilogueGood1.GetComponent<Text> ();

		convEpilogueGood1text.GetComponent<Text> ().color = Color.black;
	}
}
