/*
 * Highlights the seventh walkie-talkie reply label in blue while the pointer is over this object
 * and turns it black again on exit. A click records choice 7 and passes control to
 * ConversationWalkieTalkieMain. The areaContainer and Conversations objects are found by name on
 * each call, so the scene must contain both.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnWalkieTalkieReply7Script : MonoBehaviour 
{
    /// <summary>
    /// Unity runs this on every frame while the pointer remains over the collider, so the colour is
    /// set again each frame and the lookups repeat with it.
    /// </summary>
    public void OnMouseOver ()
    {
        GameObject areaContainer = GameObject.Find ("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables> ();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject replyObject = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie7");
        Text replyText = replyObject.GetComponent<Text> ();
        replyText.color  = (Color.blue);
    }

    public void OnMouseDown ()
    {
        GameObject areaContainer = GameObject.Find ("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables> ();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject conversations = GameObject.Find ("Conversations");
        ConversationWalkieTalkieMain conversationWalkieTalkieMain = conversations.GetComponent<ConversationWalkieTalkieMain> ();
        // ConversationWalkieTalkieGeneric reads this value to choose Reply7 of the current phrase,
        // so it must be stored before that call.
        globalVariables.WalkieTalkieConversationChoice = 7;
        conversationWalkieTalkieMain.ConversationWalkieTalkieGeneric ();
    }

    /// <summary>
    /// Unity raises OnMouseExit, and OnMouseLeave is a plain method, so this forwarding is what
    /// actually restores the black colour.
    /// </summary>
    private void OnMouseExit ()
    {
        OnMouseLeave ();
    }

    public void OnMouseLeave ()
    {
        GameObject areaContainer = GameObject.Find ("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables> ();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject replyObject = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie7");
        Text replyText = replyObject.GetComponent<Text>();
        replyText.color = (Color.black);
    }
}
