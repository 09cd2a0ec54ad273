/*
 * Makes one reply line of a conversation panel react to the mouse and reports a click on it as
 * choice 3. Hovering turns the line's Text blue, leaving turns it black, and a press stores 3 in
 * the shared GlobalVariables object and then runs the conversation script's generic handler. Each
 * handler looks its objects up by name on every call, so active objects named areaContainer and
 * Conversations must exist, or GameObject.Find returns null and the next GetComponent call throws.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class BtnNavaAndVeraSedatedGoodGunReply3Script: MonoBehaviour
{

	/// <summary>
	/// Unity calls this every frame while the pointer stays over the collider, so the blue is set
	/// again each frame rather than once.
	/// </summary>
	public void OnMouseOver()
	{
			GameObject AreaContainer = GameObject.Find("areaContainer");
			GameObject contents = GameObject.Find ("Conversations");
			GlobalVariables globalVariablesScript = AreaContainer.GetComponent<GlobalVariables> ();
			GetObjectScript tmpGQ = AreaContainer.GetComponent<GetObjectScript> ();
			TextUpdateScript tmpTUS_OTHER = tmpGQ.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
			LoadPhraseClass loadPhraseTextScript = contents.GetComponent<LoadPhraseClass> (); 
			// The area name plus the reply name ending in 3 select this button's line;
			// OnMouseLeave passes the same pair so both colours land on the same Text.
			GameObject tmpGOC_Reply = tmpGQ.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun","convNavaAndVeraSedatedGoodGun3");
			Text tmpOutputText_MouseOver = tmpGOC_Reply.GetComponent<Text>();
			tmpOutputText_MouseOver.color = Color.blue;
	}	
	
	public void OnMouseDown()
	{
			GameObject AreaContainer = GameObject.Find("areaContainer");
			GlobalVariables globalVariablesScript = AreaContainer.GetComponent<GlobalVariables> ();
			GetObjectScript tmpGQ = AreaContainer.GetComponent<GetObjectScript> ();
			TextUpdateScript tmpTUS_OTHER = tmpGQ.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();			
			GameObject contents = GameObject.Find ("Conversations");
			ConversationNavaAndVeraSedatedGoodGunMain conversationNavaAndVeraSedatedGoodGunMainScript = contents.GetComponent<ConversationNavaAndVeraSedatedGoodGunMain> ();

			
			// Stored before the call below, so the choice is already in GlobalVariables when the
			// generic handler runs.
			globalVariablesScript.NavaAndVeraSedatedGoodGunConversationChoice = 3; 
				
				conversationNavaAndVeraSedatedGoodGunMainScript.ConversationNavaAndVeraSedatedGoodGunGeneric();
	}	
	
	private void OnMouseExit()
	{
		// Unity sends OnMouseExit; the work sits in the public OnMouseLeave so it can also be
		// called directly.
		OnMouseLeave();
	}

	public void OnMouseLeave()
	{
			GameObject AreaContainer = GameObject.Find("areaContainer");
			GlobalVariables globalVariablesScript = AreaContainer.GetComponent<GlobalVariables> ();
			GetObjectScript tmpGQ = AreaContainer.GetComponent<GetObjectScript> ();
			TextUpdateScript tmpTUS_OTHER = tmpGQ.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
			GameObject tmpGOC_Reply = tmpGQ.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun","convNavaAndVeraSedatedGoodGun3");
			Text tmpOutputText_MouseLeave = tmpGOC_Reply.GetComponent<Text>();
			tmpOutputText_MouseLeave.color = Color.black;
	}		
				
				
}
