/*
 * Turns the fifth captain reply label into a button. Hovering colours the label blue and leaving
 * turns it black again. A click stores choice 5 in GlobalVariables and asks
 * ConversationCaptainMain to follow that reply. Each handler looks up its scene objects by name on
 * every call.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnCaptainReply5Script : MonoBehaviour {
    public void OnMouseOver() {
        GameObject area = GameObject.Find("areaContainer");
        GlobalVariables gv = area.GetComponent<GlobalVariables>();
        GetObjectScript getObj = area.GetComponent<GetObjectScript>();
        TextUpdateScript updTxt = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject obj = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain5");
        Text text = obj.GetComponent<Text>();
        text.color = Color.blue;
    }

    public void OnMouseDown() {
        GameObject area = GameObject.Find("areaContainer");
        GlobalVariables gv = area.GetComponent<GlobalVariables>();
        GetObjectScript getObj = area.GetComponent<GetObjectScript>();
        TextUpdateScript updTxt = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject conv = GameObject.Find("Conversations");
        ConversationCaptainMain convCaptain = conv.GetComponent<ConversationCaptainMain>();

        // The choice must be stored before ConversationCaptainGeneric runs, because that method
        // reads CaptainConversationChoice to pick which reply link to load.
        gv.CaptainConversationChoice = 5;
        convCaptain.ConversationCaptainGeneric();
    }

    private void OnMouseExit() {
        // Unity sends OnMouseExit when the pointer leaves the collider, and forwarding it resets
        // the label to black.
        OnMouseLeave();
    }

    public void OnMouseLeave() {
        GameObject area = GameObject.Find("areaContainer");
        GlobalVariables gv = area.GetComponent<GlobalVariables>();
        GetObjectScript getObj = area.GetComponent<GetObjectScript>();
        TextUpdateScript updTxt = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject obj = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain5");
        Text text = obj.GetComponent<Text>();
        text.color = Color.black;
    }
}
