/*
 * Handles the reply entry convMainAI22 of areaConversationMainAI2. Its text turns blue under the
 * pointer and black once the pointer leaves. A press records choice 2 in
 * GlobalVariables.MainAI2ConversationChoice and then calls ConversationMainAI2Generic. Objects are
 * resolved by name on every event, so renaming areaContainer, Conversations or convMainAI22 in the
 * scene stops this script from finding them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using TMPro;
using PlayFab;
using PlayFab.ClientModels;

public class BtnMainAIReply22Script : MonoBehaviour
{
    /// <summary>
    /// Runs every frame while the pointer hovers, and setting Color.blue again has the same effect
    /// as setting it once.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables varGlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject objBtnMainAIReply = getObjectScript.GetObjectConversation("areaConversationMainAI2", "convMainAI22");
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
        
        // The field is written before ConversationMainAI2Generic runs, so that call starts with 2
        // already stored.
        varGlobalVariables.MainAI2ConversationChoice = 2; 
        conversationMainAI2Main.ConversationMainAI2Generic();
    }

    /// <summary>
    /// Forwards Unity's exit message to the public OnMouseLeave, which does the actual reset to
    /// black.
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
        GameObject objBtnMainAIReply = getObjectScript.GetObjectConversation("areaConversationMainAI2", "convMainAI22");
        Text btntxtex = objBtnMainAIReply.GetComponent<Text>();
        btntxtex.color = Color.black;
        
    }    

}
