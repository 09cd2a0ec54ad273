/*
 * Reply button 4 of the UltaHardAlloysPress conversation. Hovering turns the text of slot
 * convUltaHardAlloysPress4 blue, and leaving turns it black again. Clicking stores choice 4 in
 * GlobalVariables, then asks ConversationUltaHardAlloysPressMain to advance. Each handler finds
 * areaContainer and Conversations by name with GameObject.Find on every call, so both objects have
 * to be in the scene when the player interacts. Unity raises these mouse events through the
 * object's Collider.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnUltraHardAlloysPressReply4Script : MonoBehaviour {

	/// <summary>
	/// Unity calls this every frame while the pointer stays over the collider, so the blue colour
	/// is set again on each of those frames.
	/// </summary>
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject conversations = GameObject.Find("Conversations");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		LoadPhraseClass loadPhraseClass = conversations.GetComponent<LoadPhraseClass>();
		
		GameObject conversation4Object = getObjectScript.GetObjectConversation("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress4");
		Text conversation4Text = conversation4Object.GetComponent<Text>();

		conversation4Text.color = Color.blue;
	}
	
	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject conversations = GameObject.Find("Conversations");
		ConversationUltaHardAlloysPressMain conversationUltaHardAlloysPressMain = conversations.GetComponent<ConversationUltaHardAlloysPressMain>();
		
		// ConversationUltaHardAlloysPressGeneric takes no argument, so the choice reaches it only
		// through this GlobalVariables field. The field has to be written before the call.
		globalVariables.UltaHardAlloysPressConversationChoice = 4;

		conversationUltaHardAlloysPressMain.ConversationUltaHardAlloysPressGeneric();
	}
	
	/// <summary>
	/// Sends Unity's exit event to the public OnMouseLeave, so the text goes back to black.
	/// </summary>
	private void OnMouseExit()
	{
		OnMouseLeave();
	}

	public void OnMouseLeave()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        
        GameObject conversation4Object = getObjectScript.GetObjectConversation("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress4");
		Text conversation4Text = conversation4Object.GetComponent<Text>();

		conversation4Text.color = Color.black;
	}
}
