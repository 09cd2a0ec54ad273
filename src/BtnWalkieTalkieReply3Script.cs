/*
 * Makes the third walkie-talkie reply label behave as a hover-highlighted button. It shows blue
 * while the pointer is over this object's collider and black once it leaves. Clicking records 3 as
 * WalkieTalkieConversationChoice on GlobalVariables and then calls ConversationWalkieTalkieGeneric
 * on "Conversations". Every handler repeats its by-name lookups, so a missing or inactive
 * "areaContainer" yields null from GameObject.Find and an exception on the next line.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnWalkieTalkieReply3Script : MonoBehaviour
{
    /// <summary>
    /// This is called on each frame the pointer is over the collider, so the lookups and the blue
    /// assignment run repeatedly during a hover.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject convWalkieTalkie3 = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie3");
        Text convWalkieTalkie3ObjText = convWalkieTalkie3.GetComponent<Text>();

        convWalkieTalkie3ObjText.color = Color.blue;
    }

    public void OnMouseDown()
    {
        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject gConversations = GameObject.Find("Conversations");
        ConversationWalkieTalkieMain conversationWalkieTalkieMain = gConversations.GetComponent<ConversationWalkieTalkieMain>();

        // The choice must be in place before the call, so that WalkieTalkieConversationChoice
        // already reads 3 inside ConversationWalkieTalkieGeneric.
        varGlobal.WalkieTalkieConversationChoice = 3;

        conversationWalkieTalkieMain.ConversationWalkieTalkieGeneric();

    }

    /// <summary>
    /// OnMouseLeave is not a Unity callback; this forwarder is the only path that restores black.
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

        GameObject convWalkieTalkie3 = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie3");
        Text convWalkieTalkie3ObjText = convWalkieTalkie3.GetComponent<Text>();

        convWalkieTalkie3ObjText.color = Color.black;
    }
}
