/*
 * Makes the fourth walkie-talkie reply label behave as a hover-highlighted button: blue while the
 * pointer is over this object's collider, black when it leaves. A click sets
 * WalkieTalkieConversationChoice on GlobalVariables to 4, then calls
 * ConversationWalkieTalkieGeneric. Each event looks up "areaContainer" and "Conversations" by name
 * again. Both must be active, because GameObject.Find returns null otherwise and the following
 * GetComponent call throws.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnWalkieTalkieReply4Script : MonoBehaviour
{
    /// <summary>
    /// Runs each frame while the pointer stays over the collider, so the colour is reassigned
    /// continually rather than once.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject convWalkieTalkie4 = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie4");
        Text convWalkieTalkie4ObjText = convWalkieTalkie4.GetComponent<Text>();

        convWalkieTalkie4ObjText.color = Color.blue;
    }

    public void OnMouseDown()
    {
        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject gConversations = GameObject.Find("Conversations");
        ConversationWalkieTalkieMain conversationWalkieTalkieMain = gConversations.GetComponent<ConversationWalkieTalkieMain>();

        // Set before the call so ConversationWalkieTalkieGeneric finds 4 in
        // WalkieTalkieConversationChoice if it reads it.
        varGlobal.WalkieTalkieConversationChoice = 4;

        conversationWalkieTalkieMain.ConversationWalkieTalkieGeneric();

    }

    /// <summary>
    /// Unity raises OnMouseExit; this is what routes it to the colour reset in OnMouseLeave.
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

        GameObject convWalkieTalkie4 = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie4");
        Text convWalkieTalkie4ObjText = convWalkieTalkie4.GetComponent<Text>();

        convWalkieTalkie4ObjText.color = Color.black;
    }
}
