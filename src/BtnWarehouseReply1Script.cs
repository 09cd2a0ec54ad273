/*
 * Highlights the first warehouse reply label in blue while the pointer hovers over this object and
 * restores it to black when the pointer leaves. A click stores choice 1 in GlobalVariables and
 * then calls ConversationWarehouseMain to follow that reply. The shared objects are looked up by
 * name on every call, so areaContainer and Conversations must be present in the scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnWarehouseReply1Script : MonoBehaviour 
{
    /// <summary>
    /// Unity calls this on every frame while the pointer is over the collider, so all of these
    /// lookups also run on each of those frames.
    /// </summary>
    public void OnMouseOver ()
    {
        GameObject areaContainer = GameObject.Find ("areaContainer");
        GameObject conversations = GameObject.Find ("Conversations");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables> ();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        LoadPhraseClass loadPhraseClass = conversations.GetComponent<LoadPhraseClass> ();

        GameObject replyObject = getObjectScript.GetObjectConversation("areaConversationWarehouse", "convWarehouse1");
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
        ConversationWarehouseMain conversationWarehouseMainScript = conversations.GetComponent<ConversationWarehouseMain> ();
        // ConversationWarehouseGeneric is called directly after this line, so the choice must be
        // set first for that method to see the value 1.
        globalVariables.WarehouseConversationChoice = 1;
        conversationWarehouseMainScript.ConversationWarehouseGeneric ();
    }

    public void OnMouseLeave ()
    {
        GameObject areaContainer = GameObject.Find ("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables> ();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject replyObject = getObjectScript.GetObjectConversation("areaConversationWarehouse", "convWarehouse1");
        Text replyText = replyObject.GetComponent<Text>();
        replyText.color = (Color.black);
    }

    /// <summary>
    /// Unity raises OnMouseExit, and OnMouseLeave is a plain public method, so this forward is the
    /// step that turns the label black again.
    /// </summary>
    public void OnMouseExit ()
    {
        OnMouseLeave ();
    }
}
