/*
 * Reacts to the pointer on the fourth self-destruct reply: blue text while hovered, black after
 * the pointer leaves, and a press that saves choice 4 and hands control to
 * ConversationSelfDestructGeneric. The text and the shared components are looked up by name on
 * each event.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnSelfDestructReply4Script : MonoBehaviour {
    /// <summary>
    /// Unity only sends OnMouse messages to objects with a collider, so this GameObject needs one
    /// for any of these handlers to run.
    /// </summary>
    public void OnMouseOver() {
        GameObject container = GameObject.Find("areaContainer");
        GlobalVariables gVCL = container.GetComponent<GlobalVariables>();
        GetObjectScript gOS = container.GetComponent<GetObjectScript>();
        TextUpdateScript tUS = gOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject convContainer = gOS.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct4");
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

        gVCL.SelfDestructConversationChoice = 4;

        cSDM.ConversationSelfDestructGeneric();
    }
    private void OnMouseExit() {
        OnMouseLeave();
    }

    /// <summary>
    /// Also callable directly because it is public; it does the same lookup as OnMouseOver but
    /// writes black, undoing the hover color.
    /// </summary>
    public void OnMouseLeave() {
        GameObject container = GameObject.Find("areaContainer");
        GlobalVariables gVCL = container.GetComponent<GlobalVariables>();
        GetObjectScript gOS = container.GetComponent<GetObjectScript>();
        TextUpdateScript tUS = gOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject convContainer = gOS.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct4");
        Text convText = convContainer.GetComponent<Text>();
        convText.color = Color.black;
    }
}
