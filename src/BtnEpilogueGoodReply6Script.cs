/*
 * Makes the sixth reply line of the good-ending conversation respond to the mouse. Label
 * convEpilogueGood6 under areaConversationEpilogueGood is blue while the pointer is over this
 * collider and black once it leaves. Clicking records 6 in
 * GlobalVariables.EpilogueGoodConversationChoice and then passes control to
 * ConversationEpilogueGoodMain.ConversationEpilogueGoodGeneric. Objects are found by name on every
 * call, and GameObject.Find returns only active objects, so areaContainer and Conversations must
 * be active.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class BtnEpilogueGoodReply6Script : MonoBehaviour {

	/// <summary>
	/// Unity calls this on each frame the pointer hovers over the collider, so the blue colour is
	/// reassigned on every one of those frames.
	/// </summary>
	public void OnMouseOver () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Conversations = GameObject.Find ("Conversations");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		LoadPhraseClass loadPhraseClass = Conversations.GetComponent<LoadPhraseClass> ();

		GameObject convEpilogueGood6 = getObjectScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood6");
		Text convEpilogueGood6text = convEpilogueGood6.GetComponent<Text> ();

		convEpilogueGood6text.GetComponent<Text> ().color = Color.blue;	
	}

	public void OnMouseDown () {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject Conversations = GameObject.Find ("Conversations");
		ConversationEpilogueGoodMain conversationEpilogueGoodMain = Conversations.GetComponent<ConversationEpilogueGoodMain> ();


		// Choice 6 goes into the shared field before the generic handler runs, so that handler
		// reads this reply number.
		globalVariables.EpilogueGoodConversationChoice = 6;			
		conversationEpilogueGoodMain.ConversationEpilogueGoodGeneric ();
	}

	/// <summary>
	/// This forwards Unity's exit message to the public OnMouseLeave, where the black reset is
	/// kept.
	/// </summary>
	private void OnMouseExit () {
		OnMouseLeave ();
	}

	public void OnMouseLeave () {
		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject convEpilogueGood6 = getObjectScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood6");
		Text convEpilogueGood6text = convEpilogueGood6.GetComponent<Text> ();

		convEpilogueGood6text.GetComponent<Text> ().color = Color.black;
	}

}
