/*
 * Turns the fourth reply line of the good-ending conversation into a clickable choice. Label
 * convEpilogueGood4 under areaConversationEpilogueGood is highlighted blue while the pointer is
 * over this collider and returns to black on exit. A click puts 4 into
 * GlobalVariables.EpilogueGoodConversationChoice and then calls
 * ConversationEpilogueGoodMain.ConversationEpilogueGoodGeneric. Each handler repeats its lookups
 * by name, and GameObject.Find sees only active objects, so areaContainer and Conversations must
 * be active.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class BtnEpilogueGoodReply4Script : MonoBehaviour {

	/// <summary>
	/// Unity invokes this on each frame the pointer is over the collider, so the label is repainted
	/// blue on every such frame.
	/// </summary>
	public void OnMouseOver () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Conversations = GameObject.Find ("Conversations");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		LoadPhraseClass loadPhraseClass = Conversations.GetComponent<LoadPhraseClass> ();

		GameObject convEpilogueGood4 = getObjectScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood4");
		Text convEpilogueGood4text = convEpilogueGood4.GetComponent<Text> ();

		convEpilogueGood4text.GetComponent<Text> ().color = Color.blue;	
	}

	public void OnMouseDown () {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject Conversations = GameObject.Find ("Conversations");
		ConversationEpilogueGoodMain conversationEpilogueGoodMain = Conversations.GetComponent<ConversationEpilogueGoodMain> ();


		// Choice 4 is saved to the shared field ahead of the call, so the generic handler reads
		// the value just picked.
		globalVariables.EpilogueGoodConversationChoice = 4;			
		conversationEpilogueGoodMain.ConversationEpilogueGoodGeneric ();
	}

	/// <summary>
	/// The exit message is routed to OnMouseLeave, which holds the single black reset.
	/// </summary>
	private void OnMouseExit () {
		OnMouseLeave ();
	}

	public void OnMouseLeave () {
		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject convEpilogueGood4 = getObjectScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood4");
		Text convEpilogueGood4text = convEpilogueGood4.GetComponent<Text> ();

		convEpilogueGood4text.GetComponent<Text> ().color = Color.black;
	}

}
