/*
 * Handles pointer events for the first self-destruct reply: hovering turns its reply text blue,
 * leaving turns it black, and pressing records choice 1 and runs ConversationSelfDestructGeneric
 * on the Conversations object. The class holds no fields, so each handler finds areaContainer and
 * Conversations by name on every call.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnSelfDestructReply1Script : MonoBehaviour {
    /// <summary>
    /// Unity calls this each frame while the pointer stays over this object's collider, so the
    /// lookups and the blue color are reapplied every frame.
    /// </summary>
    public void OnMouseOver() {
        GameObject container = GameObject.Find("areaContainer");
        GameObject conversation = GameObject.Find("Conversations");

        GlobalVariables gVCL = container.GetComponent<GlobalVariables>();
        GetObjectScript gOS = container.GetComponent<GetObjectScript>();
        TextUpdateScript tUS = gOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        LoadPhraseClass lPC = conversation.GetComponent<LoadPhraseClass>();

        GameObject convContainer = gOS.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct1");
        Text convText = convContainer.GetComponent<Text>();
        convText.color = Color.blue;
    }
    public void OnMouseDown() {
        GameObject container = GameObject.Find("areaContainer");
        GlobalVariables gVCL = container.GetComponent<GlobalVariables>();
        GetObjectScript gOS = container.GetComponent<GetObjectScript>();
        TextUpdateScript tUS = gOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject conversationContainer = GameObject.Find("Conversations");
        ConversationSelfDestructMain cSDM = conversationContainer.GetComponent<ConversationSelfDestructMain>();

        // Set before the call below so choice 1 is already in GlobalVariables when
        // ConversationSelfDestructGeneric runs.
        gVCL.SelfDestructConversationChoice = 1;

        cSDM.ConversationSelfDestructGeneric();
    }
    private void OnMouseExit() {
        // Unity does not call OnMouseLeave itself; this forwarding is what resets the text to
        // black.
        OnMouseLeave();
    }

    public void OnMouseLeave() {
        GameObject container = GameObject.Find("areaContainer");
        GlobalVariables gVCL = container.GetComponent<GlobalVariables>();
        GetObjectScript gOS = container.GetComponent<GetObjectScript>();
        TextUpdateScript tUS = gOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject convContainer = gOS.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct1");
        Text convText = convContainer.GetComponent<Text>();
        convText.color = Color.black;
    }
}
