/*
 * Makes the second walkie-talkie reply label behave as a hover-highlighted button. It is coloured
 * blue while the pointer is over this object's collider and black after it leaves. A click writes
 * 2 to WalkieTalkieConversationChoice on GlobalVariables and then calls
 * ConversationWalkieTalkieGeneric. Objects are found by name on every event, so "areaContainer"
 * and "Conversations" must be active in the scene or the lookups return null and the handler
 * throws.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnWalkieTalkieReply2Script : MonoBehaviour
{
    /// <summary>
    /// Unity invokes this on every frame of hovering, not once on entry, so the colour is rewritten
    /// repeatedly.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject convWalkieTalkie2 = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie2");
        Text convWalkieTalkie2ObjText = convWalkieTalkie2.GetComponent<Text>();

        convWalkieTalkie2ObjText.color = Color.blue;
    }

    public void OnMouseDown()
    {
        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject gConversations = GameObject.Find("Conversations");
        ConversationWalkieTalkieMain conversationWalkieTalkieMain = gConversations.GetComponent<ConversationWalkieTalkieMain>();

        // This is written before the call so ConversationWalkieTalkieGeneric sees 2 if it reads
        // WalkieTalkieConversationChoice.
        varGlobal.WalkieTalkieConversationChoice = 2;

        conversationWalkieTalkieMain.ConversationWalkieTalkieGeneric();

    }

    /// <summary>
    /// Unity sends OnMouseExit when the pointer leaves; forwarding here is what turns the label
    /// back to black.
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

        GameObject convWalkieTalkie2 = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie2");
        Text convWalkieTalkie2ObjText = convWalkieTalkie2.GetComponent<Text>();

        convWalkieTalkie2ObjText.color = Color.black;
    }
}
