/*
 * Third reply button of the third MainAI conversation. It colours the convMainAI33 line blue under
 * the pointer and black again when the pointer leaves. On click it records choice 3 on
 * GlobalVariables and calls ConversationMainAI3Generic. The scene objects areaContainer and
 * Conversations are found by name on every event and must be active.
 */
using UnityEngine;

public class BtnMainAIReply33Script : MonoBehaviour {

	public BtnMainAIReply33Script()
	{

	}

    /// <summary>
    /// Called each frame while the pointer remains over the collider, so the highlight is set
    /// repeatedly rather than once.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextOutput = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject Text3Object = GetObject.GetObjectConversation("areaConversationMainAI3", "convMainAI33");
        UnityEngine.UI.Text Text3 = Text3Object.GetComponent<UnityEngine.UI.Text>();
        Text3.color = Color.blue;

    }

    public void OnMouseDown()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextOutput = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject ConversationsObject = GameObject.Find("Conversations");
        ConversationMainAI3Main ConversationsPart = ConversationsObject.GetComponent<ConversationMainAI3Main>();

        // Must be written before ConversationMainAI3Generic is called, so the stored value already
        // names this line when that handler runs.
        GlobalScript.MainAI3ConversationChoice = 3;
        ConversationsPart.ConversationMainAI3Generic();
    }

    private void OnMouseExit()
    {
        // Unity calls OnMouseExit when the pointer leaves. The reset lives in OnMouseLeave.
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextOutput = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject Text3Object = GetObject.GetObjectConversation("areaConversationMainAI3", "convMainAI33");
        UnityEngine.UI.Text Text3 = Text3Object.GetComponent<UnityEngine.UI.Text>();
        // Black is the resting colour that undoes the blue set on hover.
        Text3.color = Color.black;
    }
}
