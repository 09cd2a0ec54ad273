/*
 * Sets up reply 7 of the Maya Ada conversation: hovering turns convMayaAda7 blue, leaving turns it
 * black, and clicking stores choice 7 in GlobalVariables before ConversationMayaAdaMain is told to
 * go on. Every handler finds areaContainer and Conversations by name when it runs, so both must be
 * active in the scene.
 */
using UnityEngine;

public class BtnMayaAdaReply7Script : MonoBehaviour
{
    /// <summary>
    /// Runs on every frame the pointer stays over the collider, so the blue is applied again and
    /// again.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalScript = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject conversationObject = getObjectScript.GetObjectConversation("areaConversationMayaAda", "convMayaAda7");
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
        // Seven is stored before the call so that ConversationMayaAdaGeneric begins with this
        // reply as the current choice.
        globalScript.MayaAdaConversationChoice = 7;
        conversationMayaAdaMain.ConversationMayaAdaGeneric();
    }
    private void OnMouseExit()
    {
        // Unity delivers OnMouseExit; this forward is how the leave handler gets run.
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalScript = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        // Same names as in OnMouseOver, so black goes back onto the text that was highlighted.
        GameObject conversationObject = getObjectScript.GetObjectConversation("areaConversationMayaAda", "convMayaAda7");
        var conversationText = conversationObject.GetComponent<UnityEngine.UI.Text>();
        conversationText.color = Color.black; 
    }
}
