/*
 * Makes the fourth reply line of Ray's dialogue behave like a mouse button. Hovering turns the
 * convRay4 label blue and leaving turns it black. A click stores 4 in
 * GlobalVariables.RayConversationChoice and then asks ConversationRayMain.ConversationRayGeneric
 * to follow that reply. The number has to be written before the call, because
 * ConversationRayGeneric reads the choice from the shared GlobalVariables and takes no parameter.
 */
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

public class BtnRayReply4Script : MonoBehaviour
{
    public void OnMouseOver()
    {
        // Unity calls OnMouseOver on every frame the pointer stays over this object's collider, so
        // these lookups and the colour write repeat for as long as the pointer hovers.
        var goContainer = GameObject.Find("areaContainer");
        var globalVars = goContainer.GetComponent<GlobalVariables>();
        var getObjectScript = goContainer.GetComponent<GetObjectScript>();
        var lblText = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        var reply4 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay4");
        var reply4Text = reply4.GetComponent<Text>();
        reply4Text.color = Color.blue; //это и для мыши тоже
    }

    public void OnMouseDown()
    {
        var goContainer = GameObject.Find("areaContainer");
        var globalVars = goContainer.GetComponent<GlobalVariables>();
        var getObjectScript = goContainer.GetComponent<GetObjectScript>();
        var lblText = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        var goConversations = GameObject.Find("Conversations");
        var mainScript = goConversations.GetComponent<ConversationRayMain>();

        // The value 4 selects CurrentPhrase.Reply4 inside ConversationRayGeneric.
        globalVars.RayConversationChoice = 4;
        mainScript.ConversationRayGeneric();
    }

    private void OnMouseExit()
    {
        // Unity sends OnMouseExit, and forwarding it to the public OnMouseLeave keeps the colour
        // reset in one method.
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        var goContainer = GameObject.Find("areaContainer");
        var globalVars = goContainer.GetComponent<GlobalVariables>();
        var getObjectScript = goContainer.GetComponent<GetObjectScript>();
        var lblText = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        var reply4 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay4");
        var reply4Text = reply4.GetComponent<Text>();
        reply4Text.color = Color.black; //это и для мыши тоже
    }


}
