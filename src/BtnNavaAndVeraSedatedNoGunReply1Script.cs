/*
 * Turns reply 1 of the NavaAndVeraSedatedNoGun conversation into a button. Hovering colors the
 * reply's text blue and leaving colors it black. A press stores choice 1 in GlobalVariables and
 * then calls the conversation script's generic handler. Each handler finds areaContainer and
 * Conversations by name every time, so both objects must be active in the scene.
 */
using UnityEngine;

public class BtnNavaAndVeraSedatedNoGunReply1Script : MonoBehaviour {

	/// <summary>
	/// Unity calls this every frame while the pointer is over the collider, so the blue color is
	/// reassigned each frame.
	/// </summary>
	public void OnMouseOver(){
		GameObject gameObjAreaContainer = GameObject.Find ("areaContainer");
		GameObject gameObjConversations = GameObject.Find ("Conversations");
		GlobalVariables scriptGlobalVariables = gameObjAreaContainer.GetComponent<GlobalVariables>();
		GetObjectScript scriptGetObject = gameObjAreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript scriptTextUpdate = scriptGetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		LoadPhraseClass scriptLoadPhraseClass = gameObjConversations.GetComponent<LoadPhraseClass>();

		GameObject gameObjConversationText;
		gameObjConversationText = scriptGetObject.GetObjectConversation ("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun1");
		UnityEngine.UI.Text textConversationText;
		textConversationText = gameObjConversationText.GetComponent<UnityEngine.UI.Text> ();
		textConversationText.color = Color.blue;
	}

	public void OnMouseDown(){
		GameObject gameObjAreaContainer = GameObject.Find ("areaContainer");
		GlobalVariables scriptGlobalVariables = gameObjAreaContainer.GetComponent<GlobalVariables>();
		GetObjectScript scriptGetObject = gameObjAreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript scriptTextUpdate = scriptGetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		GameObject gameObjConversations = GameObject.Find ("Conversations");
		ConversationNavaAndVeraSedatedNoGunMain scriptConv = gameObjConversations.GetComponent<ConversationNavaAndVeraSedatedNoGunMain>();

		// This is set before the call below, so choice 1 is already stored when that method runs.
		scriptGlobalVariables.NavaAndVeraSedatedNoGunConversationChoice = 1;
		scriptConv.ConversationNavaAndVeraSedatedNoGunGeneric ();
	}

	public void OnMouseLeave(){
		GameObject gameObjAreaContainer = GameObject.Find ("areaContainer");
		GlobalVariables scriptGlobalVariables = gameObjAreaContainer.GetComponent<GlobalVariables>();
		GetObjectScript scriptGetObject = gameObjAreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript scriptTextUpdate = scriptGetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject gameObjConversationText;
		// This uses the same area and label pair as OnMouseOver, so the label that was turned blue
		// is the one reset here.
		gameObjConversationText = scriptGetObject.GetObjectConversation ("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun1");
		UnityEngine.UI.Text textConversationText;
		textConversationText = gameObjConversationText.GetComponent<UnityEngine.UI.Text> ();
		textConversationText.color = Color.black;
	}

	/// <summary>
	/// Unity's exit message is OnMouseExit, so it forwards here to reset the color.
	/// </summary>
	private void OnMouseExit(){
		OnMouseLeave ();
	}
}
