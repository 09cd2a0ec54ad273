/*
 * Makes the seventh Vera reply label behave as a hover-highlighted button, blue while the pointer
 * is over this object's collider and black after it leaves. A click records 7 as
 * VeraConversationChoice on GlobalVariables and has ConversationVeraMain follow that reply. Every
 * handler repeats its name-based lookups of "areaContainer" and "Conversations", so those objects
 * must be present and active whenever the mouse events fire.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnVeraReply7Script : MonoBehaviour
{
    /// <summary>
    /// Unity calls this each frame while the pointer remains over the collider, so the same lookup
    /// and colour write repeat for as long as it hovers.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject convVera7 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera7");
        Text convVera7ObjText = convVera7.GetComponent<Text>();

        convVera7ObjText.color = Color.blue;
    }

    public void OnMouseDown()
    {
        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject gConversations = GameObject.Find("Conversations");
        ConversationVeraMain conversationVeraMain = gConversations.GetComponent<ConversationVeraMain>();

        // This is set first because ConversationVeraGeneric decides which reply link to load from
        // VeraConversationChoice.
        varGlobal.VeraConversationChoice = 7;

        conversationVeraMain.ConversationVeraGeneric();

    }

    public void OnMouseLeave()
    {
        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject convVera7 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera7");
        Text convVera7ObjText = convVera7.GetComponent<Text>();

        convVera7ObjText.color = Color.black;
    }

    /// <summary>
    /// Unity only sends OnMouseExit, so the reset to black happens through this call.
    /// </summary>
    private void OnMouseExit()
    {
        OnMouseLeave();
    }
}
