/*
 * Makes reply 1 of the Maya Ada conversation react to the mouse: hovering colours its text blue,
 * leaving turns it black, and a click stores choice 1 in GlobalVariables before asking
 * ConversationMayaAdaMain to continue. Objects are looked up by name on every call, so
 * areaContainer and Conversations must be active in the scene, since GameObject.Find skips
 * inactive objects.
 */
using UnityEngine;

public class BtnMayaAdaReply1Script : MonoBehaviour
{
    /// <summary>
    /// Unity calls this on every frame the pointer stays over the collider, so the blue is set
    /// again each frame.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject conversations = GameObject.Find("Conversations"); 
        GlobalVariables globalScript = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        LoadPhraseClass loadPhraseClass = conversations.GetComponent<LoadPhraseClass>();
        GameObject conversationObject = getObjectScript.GetObjectConversation("areaConversationMayaAda", "convMayaAda1");
        var conversationText = conversationObject.GetComponent<UnityEngine.UI.Text>();
        conversationText.color = Color.blue;
    }
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalScript = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject conversations = GameObject.Find("Conversations");
        ConversationMayaAdaMain conversationMayaAdaMain = conversations.GetComponent<ConversationMayaAdaMain>();
        // Storing the choice first means it is already set when ConversationMayaAdaGeneric runs.
        globalScript.MayaAdaConversationChoice = 1;
        conversationMayaAdaMain.ConversationMayaAdaGeneric(); 
    }
    private void OnMouseExit()
    {
        // Unity sends OnMouseExit, not OnMouseLeave, so this forward is what restores the colour.
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalScript = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        // Same area and reply names as OnMouseOver, so the reset lands on the text that was
        // highlighted.
        GameObject conversationObject = getObjectScript.GetObjectConversation("areaConversationMayaAda", "convMayaAda1");
        var conversationText = conversationObject.GetComponent<UnityEngine.UI.Text>();
        conversationText.color = Color.black; 
    }
}
