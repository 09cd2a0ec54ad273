/*
 * Turns the convRay1 label into a hover-and-click reply button for the Ray conversation. Hovering
 * colors the label blue and leaving turns it black again. A click stores reply number 1 in
 * GlobalVariables and asks ConversationRayMain to advance. Every handler looks up areaContainer,
 * Conversations and the label by name each time it runs, so nothing is cached between events.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnRayReply1Script : MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame while the pointer stays over this object's collider, so the
    /// blue color is set again on each frame rather than once.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject ConversationsObj = GameObject.Find("Conversations");

        GlobalVariables GV = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GOS = AreaContainer.GetComponent<GetObjectScript>();
        GameObject textUI = GOS.GetUIObject("lblTextOutput");
        TextUpdateScript text = textUI.GetComponent<TextUpdateScript>();
        LoadPhraseClass convScript = ConversationsObj.GetComponent<LoadPhraseClass>();

        GameObject LocationsConv1UI = GOS.GetObjectConversation("areaConversationRay", "convRay1");
        Text LC1UI = LocationsConv1UI.GetComponent<Text>();

        LC1UI.color = Color.blue;
    }

    public void OnMouseDown()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");

        GlobalVariables GV = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GOS = AreaContainer.GetComponent<GetObjectScript>();
        GameObject textUI = GOS.GetUIObject("lblTextOutput");
        TextUpdateScript text = textUI.GetComponent<TextUpdateScript>();

        GameObject ConversationsObj = GameObject.Find("Conversations");
        ConversationRayMain ConvRayMain = ConversationsObj.GetComponent<ConversationRayMain>();

        // ConversationRayGeneric takes no arguments, so the reply number reaches it only through
        // this shared field and must be written before the call.
        GV.RayConversationChoice = 1;
        ConvRayMain.ConversationRayGeneric();
    }

    private void OnMouseExit()
    {
        // Unity raises OnMouseExit when the pointer leaves the collider; the color reset itself
        // lives in the public OnMouseLeave below.
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");

        GlobalVariables GV = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GOS = AreaContainer.GetComponent<GetObjectScript>();
        GameObject textUI = GOS.GetUIObject("lblTextOutput");
        TextUpdateScript text = textUI.GetComponent<TextUpdateScript>();

        GameObject LocationsConv1UI = GOS.GetObjectConversation("areaConversationRay", "convRay1");
        Text LC1UI = LocationsConv1UI.GetComponent<Text>();

        LC1UI.color = Color.black;
    }
}
