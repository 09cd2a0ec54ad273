/*
 * Handles the sixth captain reply label as a button. It highlights the label blue under the
 * pointer and restores black when the pointer leaves. On click it records choice 6 in the shared
 * GlobalVariables and hands control to ConversationCaptainMain.ConversationCaptainGeneric. The
 * scene objects it needs are found by name on each call.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnCaptainReply6Script : MonoBehaviour {
    /// <summary>
    /// Unity calls OnMouseOver every frame while the pointer is over the collider, so the colour is
    /// set again on each frame rather than once.
    /// </summary>
    public void OnMouseOver() {
        GameObject area = GameObject.Find("areaContainer");
        GlobalVariables gv = area.GetComponent<GlobalVariables>();
        GetObjectScript getObj = area.GetComponent<GetObjectScript>();
        TextUpdateScript updTxt = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject obj = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain6");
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

        // ConversationCaptainGeneric reads this value, so it has to be written first. Otherwise
        // the previous click's choice would be followed.
        gv.CaptainConversationChoice = 6;
        convCaptain.ConversationCaptainGeneric();
    }

    private void OnMouseExit() {
        OnMouseLeave();
    }

    public void OnMouseLeave() {
        GameObject area = GameObject.Find("areaContainer");
        GlobalVariables gv = area.GetComponent<GlobalVariables>();
        GetObjectScript getObj = area.GetComponent<GetObjectScript>();
        TextUpdateScript updTxt = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject obj = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain6");
        Text text = obj.GetComponent<Text>();
        text.color = Color.black;
    }
}
