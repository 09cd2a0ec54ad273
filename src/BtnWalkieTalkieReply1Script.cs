/*
 * Makes the first walkie-talkie reply label behave as a hover-highlighted button: blue while the
 * pointer is over this object's collider, black after it leaves. A click stores 1 in
 * WalkieTalkieConversationChoice on GlobalVariables before calling ConversationWalkieTalkieGeneric
 * on the "Conversations" object. All lookups are by object name and repeat on every event. A
 * missing or inactive "areaContainer" makes GameObject.Find return null, and the handler then
 * throws on the next line.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnWalkieTalkieReply1Script : MonoBehaviour
{
    /// <summary>
    /// Runs every frame while hovered, repeating the same name lookups and colour write each time.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject gobj = GameObject.Find("areaContainer");
        GameObject gConversations = GameObject.Find("Conversations");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        LoadPhraseClass loadPhraseClass = gConversations.GetComponent<LoadPhraseClass>();

        GameObject convWalkieTalkie1 = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie1");
        Text convWalkieTalkie1ObjText = convWalkieTalkie1.GetComponent<Text>();

        convWalkieTalkie1ObjText.color = Color.blue;
    }


    public void OnMouseDown()
    {
        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject gConversations = GameObject.Find("Conversations");
        ConversationWalkieTalkieMain conversationWalkieTalkieMain = gConversations.GetComponent<ConversationWalkieTalkieMain>();

        // This is stored before the call so that anything ConversationWalkieTalkieGeneric reads
        // from WalkieTalkieConversationChoice already holds 1.
        varGlobal.WalkieTalkieConversationChoice = 1;

        conversationWalkieTalkieMain.ConversationWalkieTalkieGeneric();
    }

    public void OnMouseLeave()
    {
        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject convWalkieTalkie1 = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie1");
        Text convWalkieTalkie1ObjText = convWalkieTalkie1.GetComponent<Text>();

        convWalkieTalkie1ObjText.color = Color.black;
    }

    /// <summary>
    /// OnMouseLeave is not a Unity message; this OnMouseExit forwarder is what actually resets the
    /// colour.
    /// </summary>
    private void OnMouseExit()
    {
        OnMouseLeave();
    }
}
