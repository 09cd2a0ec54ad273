/*
 * Makes the convRay2 label act as the second reply button of the Ray conversation. While the
 * pointer is over it the label is drawn blue, and on exit it returns to black. A click sets the
 * shared reply choice to 2 and then calls ConversationRayMain.ConversationRayGeneric. The lookups
 * go through GameObject.Find, which only sees active objects, so areaContainer and Conversations
 * must be active whenever these handlers fire.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnRayReply2Script : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");

        GlobalVariables GV = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GOS = AreaContainer.GetComponent<GetObjectScript>();
        GameObject textUI = GOS.GetUIObject("lblTextOutput");
        TextUpdateScript text = textUI.GetComponent<TextUpdateScript>();


        GameObject LocationsConv2UI = GOS.GetObjectConversation("areaConversationRay", "convRay2");
        Text LC2UI = LocationsConv2UI.GetComponent<Text>();


        LC2UI.color = Color.blue;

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

        // Storing 2 here is how the click tells ConversationRayGeneric which reply was picked,
        // because that call passes nothing.
        GV.RayConversationChoice = 2;
        ConvRayMain.ConversationRayGeneric();
    }

    private void OnMouseExit()
    {
        // This handler only forwards to the public OnMouseLeave, which does the color reset.
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");

        GlobalVariables GV = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GOS = AreaContainer.GetComponent<GetObjectScript>();
        GameObject textUI = GOS.GetUIObject("lblTextOutput");
        TextUpdateScript text = textUI.GetComponent<TextUpdateScript>();


        GameObject LocationsConv2UI = GOS.GetObjectConversation("areaConversationRay", "convRay2");
        Text LC2UI = LocationsConv2UI.GetComponent<Text>();


        LC2UI.color = Color.black;
    }
}
