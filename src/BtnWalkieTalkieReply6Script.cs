/*
 * Highlights the sixth walkie-talkie reply label in blue while the pointer is over this object and
 * turns it black again when the pointer leaves. A click stores choice 6 in GlobalVariables and
 * then asks ConversationWalkieTalkieMain to follow that reply. Every handler looks up
 * areaContainer and Conversations by name on each call, so both objects must exist in the scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnWalkieTalkieReply6Script : MonoBehaviour 
{
    /// <summary>
    /// Unity calls this on every frame while the pointer stays over the collider, so the lookups
    /// and the colour assignment repeat on each of those frames.
    /// </summary>
    public void OnMouseOver ()
    {
        GameObject areaContainer = GameObject.Find ("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables> ();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject replyObject = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie6");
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
        // The choice has to be written before the call below, because
        // ConversationWalkieTalkieGeneric reads WalkieTalkieConversationChoice to pick which reply
        // of the current phrase to follow.
        globalVariables.WalkieTalkieConversationChoice = 6;
        conversationWalkieTalkieMain.ConversationWalkieTalkieGeneric ();
    }

    /// <summary>
    /// OnMouseExit is the Unity callback, and OnMouseLeave is an ordinary method that it forwards
    /// to, so either path resets the colour in the same way.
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

        GameObject replyObject = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie6");
        Text replyText = replyObject.GetComponent<Text>();
        replyText.color = (Color.black);
    }
}
