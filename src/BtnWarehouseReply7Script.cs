/*
 * Handles mouse input for warehouse reply line convWarehouse7: the text turns blue under the
 * pointer, goes back to black when the pointer leaves, and a click stores 7 in the shared
 * warehouse conversation choice before triggering the generic warehouse step on the Conversations
 * object. Lookups through areaContainer and its pool are repeated in each handler.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnWarehouseReply7Script : MonoBehaviour
{

    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables varStore = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript objectPool = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript displayText = objectPool.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject objConversation = objectPool.GetObjectConversation("areaConversationWarehouse", "convWarehouse7");
        Text strConversation = objConversation.GetComponent<Text>();
        strConversation.color = Color.blue;
    }

    /// <summary>
    /// Unity calls this once when the mouse button is pressed over this object's collider.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables varStore = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript objectPool = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript displayText = objectPool.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject objCreateConversation = GameObject.Find("Conversations");
        ConversationWarehouseMain conversationScript = objCreateConversation.GetComponent<ConversationWarehouseMain>();

        varStore.WarehouseConversationChoice = 7;
        // Runs after the choice is set to 7, so the generic step sees this reply's number in the
        // shared store.
        conversationScript.ConversationWarehouseGeneric();
    }

    public void OnMouseLeave()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables varStore = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript objectPool = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript displayText = objectPool.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject objConversation = objectPool.GetObjectConversation("areaConversationWarehouse", "convWarehouse7");
        Text strConversation = objConversation.GetComponent<Text>();
        // Restores the resting colour set against the blue hover highlight.
        strConversation.color = Color.black;
    }

    public void OnMouseExit()
    {
        OnMouseLeave();
    }
}
