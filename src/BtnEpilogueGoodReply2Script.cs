/*
 * Gives the second reply line of the good-ending conversation its hover and click behaviour. Label
 * convEpilogueGood2 in areaConversationEpilogueGood is blue while the pointer is over this
 * collider and black after it leaves. A click records choice 2 in
 * GlobalVariables.EpilogueGoodConversationChoice and hands control to
 * ConversationEpilogueGoodMain.ConversationEpilogueGoodGeneric. Each handler finds areaContainer
 * and Conversations by name on every call, and both must be active for GameObject.Find to return
 * them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class BtnEpilogueGoodReply2Script : MonoBehaviour {

	/// <summary>
	/// This runs on every frame the pointer remains over the collider, so the label is set to blue
	/// repeatedly, not just once.
	/// </summary>
	public void OnMouseOver () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Conversations = GameObject.Find ("Conversations");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		LoadPhraseClass loadPhraseClass = Conversations.GetComponent<LoadPhraseClass> ();

		GameObject convEpilogueGood2 = getObjectScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood2");
		Text convEpilogueGood2text = convEpilogueGood2.GetComponent<Text> ();

		convEpilogueGood2text.GetComponent<Text> ().color = Color.blue;	
	}

	public void OnMouseDown () {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject Conversations = GameObject.Find ("Conversations");
		ConversationEpilogueGoodMain conversationEpilogueGoodMain = Conversations.GetComponent<ConversationEpilogueGoodMain> ();


		// The shared field is set before the generic handler is called, so that handler sees 2 as
		// the picked reply.
		globalVariables.EpilogueGoodConversationChoice = 2;			
		conversationEpilogueGoodMain.ConversationEpilogueGoodGeneric ();
	}

	/// <summary>
	/// Unity's exit message is sent to OnMouseLeave so the black reset is written only once.
	/// </summary>
	private void OnMouseExit () {
		OnMouseLeave ();
	}

	public void OnMouseLeave () {
		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject convEpilogueGood2 = getObjectScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood2");
		Text convEpilogueGood2text = convEpilogueGood2.GetComponent<Text> ();

		convEpilogueGood2text.GetComponent<Text> ().color = Color.black;
	}

}
