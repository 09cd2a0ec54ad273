/*
 * Highlights the first reply line of the third MainAI conversation while the pointer is over this
 * object, and submits that line as choice 1 when clicked. Every handler looks up areaContainer and
 * Conversations by name on each call, so both must exist as active objects in the scene when the
 * pointer reaches this collider.
 */
using UnityEngine;

public class BtnMainAIReply31Script : MonoBehaviour {

	public BtnMainAIReply31Script()
	{

	}

    /// <summary>
    /// Unity sends this every frame while the pointer stays over the collider, so the lookups and
    /// the blue recolouring repeat each frame rather than running once on entry.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject ConversationsObject = GameObject.Find("Conversations");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextOutput = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        LoadPhraseClass LoadPhrase = ConversationsObject.GetComponent<LoadPhraseClass>();

        GameObject Text1Object = GetObject.GetObjectConversation("areaConversationMainAI3", "convMainAI31");
        UnityEngine.UI.Text Text1 = Text1Object.GetComponent<UnityEngine.UI.Text>();
        Text1.color = Color.blue;

    }

    public void OnMouseDown()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextOutput = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject ConversationsObject = GameObject.Find("Conversations");
        ConversationMainAI3Main ConversationsPart = ConversationsObject.GetComponent<ConversationMainAI3Main>();

        // The choice number is stored on the shared GlobalVariables first, so it is already in
        // place when ConversationMainAI3Generic runs.
        GlobalScript.MainAI3ConversationChoice = 1;
        ConversationsPart.ConversationMainAI3Generic();
    }

    private void OnMouseExit()
    {
        // Unity sends OnMouseExit when the pointer leaves, and this forwards it to the public
        // OnMouseLeave, which can also be called directly to return the line to black.
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextOutput = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject Text1Object = GetObject.GetObjectConversation("areaConversationMainAI3", "convMainAI31");
        UnityEngine.UI.Text Text1 = Text1Object.GetComponent<UnityEngine.UI.Text>();
        Text1.color = Color.black;
    }
}
