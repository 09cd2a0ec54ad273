/*
 * Drives the reply option convMainAI21 in areaConversationMainAI2. Hovering turns the Text on the
 * object GetObjectConversation returns blue, and leaving turns it black again. A mouse press
 * stores choice 1 in GlobalVariables.MainAI2ConversationChoice and then runs
 * ConversationMainAI2Generic on the Conversations object. Every handler looks its objects up again
 * by name, so nothing is cached between calls.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using TMPro;
using PlayFab;
using PlayFab.ClientModels;

public class BtnMainAIReply21Script : MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame while the pointer stays over this object's collider, so the
    /// blue colour is set again on each frame rather than once.
    /// </summary>
    public void OnMouseOver()
    {
        // GameObject.Find returns null when no active object has the name, so areaContainer and
        // Conversations must be active for any handler here to work.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject areaConversation = GameObject.Find("Conversations");
        GlobalVariables varGlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        LoadPhraseClass loadPhraseClass = areaConversation.GetComponent<LoadPhraseClass>();

        GameObject objBtnMainAIReply = getObjectScript.GetObjectConversation("areaConversationMainAI2", "convMainAI21");
        Text btntxtex = objBtnMainAIReply.GetComponent<Text>();
        btntxtex.color = Color.blue;
        
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables varGlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject areaConversation = GameObject.Find("Conversations");
        ConversationMainAI2Main conversationMainAI2Main = areaConversation.GetComponent<ConversationMainAI2Main>();
        
        // The value 1 is what identifies this button. The sibling scripts write 2 through 7 into
        // the same field before making the same call.
        varGlobalVariables.MainAI2ConversationChoice = 1; 
        conversationMainAI2Main.ConversationMainAI2Generic();
    }

    /// <summary>
    /// Unity sends OnMouseExit, not OnMouseLeave, so this forwarding is what puts the colour back
    /// to black.
    /// </summary>
    private void OnMouseExit()
    {
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables varGlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject objBtnMainAIReply = getObjectScript.GetObjectConversation("areaConversationMainAI2", "convMainAI21");
        Text btntxtex = objBtnMainAIReply.GetComponent<Text>();
        btntxtex.color = Color.black;
        
    }    

}
