/*
 * Highlights the third warehouse reply label in blue while the pointer is over this object and
 * restores it to black when the pointer leaves. A click stores choice 3 and then asks
 * ConversationWarehouseMain to follow that reply. The areaContainer and Conversations objects are
 * looked up by name each time, so both must exist in the scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnWarehouseReply3Script : MonoBehaviour 
{
    /// <summary>
    /// Unity calls this on each frame of the hover, so the label is recoloured and every lookup is
    /// repeated once per frame.
    /// </summary>
    public void OnMouseOver ()
    {
        GameObject areaContainer = GameObject.Find ("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables> ();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject replyObject = getObjectScript.GetObjectConversation("areaConversationWarehouse", "convWarehouse3");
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
        // The order matters here, because ConversationWarehouseGeneric reads
        // WarehouseConversationChoice, so the value 3 has to be stored before that method is
        // called.
        globalVariables.WarehouseConversationChoice = 3;
        conversationWarehouseMainScript.ConversationWarehouseGeneric ();
    }

    public void OnMouseLeave ()
    {
        GameObject areaContainer = GameObject.Find ("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables> ();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject replyObject = getObjectScript.GetObjectConversation("areaConversationWarehouse", "convWarehouse3");
        Text replyText = replyObject.GetComponent<Text>();
        replyText.color = (Color.black);
    }

    /// <summary>
    /// Unity only raises OnMouseExit, so this forward to OnMouseLeave is the path that puts the
    /// label back to black.
    /// </summary>
    private void OnMouseExit ()
    {
        OnMouseLeave ();
    }
}
