/*
 * Second reply button of the third MainAI conversation. Hovering turns the convMainAI32 line blue
 * and leaving turns it black. A click stores choice 2 and asks ConversationMainAI3Main to advance.
 * Each handler finds areaContainer and Conversations by name on every call, so both must be active
 * objects in the scene.
 */
using UnityEngine;

public class BtnMainAIReply32Script : MonoBehaviour {

	public BtnMainAIReply32Script()
	{
	
	}


    /// <summary>
    /// Runs every frame while hovered, because Unity sends OnMouseOver continuously rather than
    /// once, so the blue colour is reapplied each frame.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextOutput = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject Text2Object = GetObject.GetObjectConversation("areaConversationMainAI3", "convMainAI32");
        UnityEngine.UI.Text Text2 = Text2Object.GetComponent<UnityEngine.UI.Text>();
        Text2.color = Color.blue;

    }

    public void OnMouseDown()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextOutput = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject ConversationsObject = GameObject.Find("Conversations");
        ConversationMainAI3Main ConversationsPart = ConversationsObject.GetComponent<ConversationMainAI3Main>();

        // The value 2 identifies this button. The buttons for convMainAI31 and convMainAI33 write
        // 1 and 3 to the same field, so each click overwrites the previous choice before the
        // handler reads the state.
        GlobalScript.MainAI3ConversationChoice = 2;
        ConversationsPart.ConversationMainAI3Generic();
    }

    public void OnMouseLeave()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextOutput = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject Text2Object = GetObject.GetObjectConversation("areaConversationMainAI3", "convMainAI32");
        UnityEngine.UI.Text Text2 = Text2Object.GetComponent<UnityEngine.UI.Text>();
        Text2.color = Color.black;
    }

    private void OnMouseExit()
    {
        // The exit message is routed to OnMouseLeave, which restores the resting black colour that
        // OnMouseOver replaced.
        OnMouseLeave();
    }
}
