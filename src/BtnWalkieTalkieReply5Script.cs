/*
 * Makes the fifth walkie-talkie reply label behave as a hover-highlighted button, blue during
 * hover over this object's collider and black after the pointer leaves. A click stores 5 in
 * WalkieTalkieConversationChoice on GlobalVariables and then calls
 * ConversationWalkieTalkieGeneric. Lookups are by name and run anew on every event, so inactive or
 * missing "areaContainer" or "Conversations" objects make the handler throw.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnWalkieTalkieReply5Script : MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame of hovering, so the same lookups and the blue assignment repeat
    /// until the pointer leaves.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject convWalkieTalkie5 = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie5");
        Text convWalkieTalkie5ObjText = convWalkieTalkie5.GetComponent<Text>();

        convWalkieTalkie5ObjText.color = Color.blue;
    }

    public void OnMouseDown()
    {
        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject gConversations = GameObject.Find("Conversations");
        ConversationWalkieTalkieMain conversationWalkieTalkieMain = gConversations.GetComponent<ConversationWalkieTalkieMain>();

        // This must precede the call so that WalkieTalkieConversationChoice already holds 5 when
        // ConversationWalkieTalkieGeneric runs.
        varGlobal.WalkieTalkieConversationChoice = 5;

        conversationWalkieTalkieMain.ConversationWalkieTalkieGeneric();

    }

    /// <summary>
    /// Only OnMouseExit is sent by Unity; this forwarder is how the label returns to black.
    /// </summary>
    private void OnMouseExit()
    {
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject convWalkieTalkie5 = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie5");
        Text convWalkieTalkie5ObjText = convWalkieTalkie5.GetComponent<Text>();

        convWalkieTalkie5ObjText.color = Color.black;
    }
}
