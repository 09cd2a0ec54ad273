/*
 * Makes the convMainAI24 reply clickable. When the pointer enters and stays over it, its Text is
 * tinted blue, and leaving resets it to black. A press writes 4 into
 * GlobalVariables.MainAI2ConversationChoice and then runs ConversationMainAI2Generic from the
 * Conversations object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using TMPro;
using PlayFab;
using PlayFab.ClientModels;

public class BtnMainAIReply24Script : MonoBehaviour
{
    /// <summary>
    /// Both names passed to GetObjectConversation must match the scene objects. If the returned
    /// object has no Text component, GetComponent returns null and the colour assignment throws.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables varGlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject objBtnMainAIReply = getObjectScript.GetObjectConversation("areaConversationMainAI2", "convMainAI24");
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
        
        // The value 4 is the only thing that sets this click apart from the other reply buttons;
        // everything after it is identical across them.
        varGlobalVariables.MainAI2ConversationChoice = 4; 
        conversationMainAI2Main.ConversationMainAI2Generic();
    }

    private void OnMouseExit()
    {
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        // Called from OnMouseExit. Because it is public, it can also be called directly to clear
        // the highlight.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables varGlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject objBtnMainAIReply = getObjectScript.GetObjectConversation("areaConversationMainAI2", "convMainAI24");
        Text btntxtex = objBtnMainAIReply.GetComponent<Text>();
        btntxtex.color = Color.black;
        
    }    

}
