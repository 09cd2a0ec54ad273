/*
 * Makes the fourth Medical AI reply label clickable. Hovering turns the convMedicalAI4 text blue
 * and leaving turns it back to black. A click writes 4 into
 * GlobalVariables.MedicalAIConversationChoice and then calls ConversationMedicalAIMain. The
 * container, the label and the conversation object are looked up by name on every event, so moving
 * or renaming them in the scene affects each handler.
 */
using UnityEngine;

public class BtnMedicalAIReply4Script : MonoBehaviour
{

    public void OnMouseOver()
    {
        // If no active object is named areaContainer, Find returns null and the next GetComponent
        // call throws.
        GameObject area_container = GameObject.Find("areaContainer");
        GlobalVariables scptGlobalVariables = area_container.GetComponent<GlobalVariables>();
        GetObjectScript scptGet = area_container.GetComponent<GetObjectScript>();
        TextUpdateScript scptTextUpdateDesc = scptGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject lblConvObj = scptGet.GetObjectConversation("areaConversationMedicalAI", "convMedicalAI4");
        UnityEngine.UI.Text lblConv = lblConvObj.GetComponent<UnityEngine.UI.Text>();
        // Unity repeats OnMouseOver for each frame the pointer stays over the collider, so this
        // blue is set again and again.
        lblConv.color = Color.blue;

        return;
    }

    public void OnMouseDown()
    {
        GameObject area_container = GameObject.Find("areaContainer");
        GlobalVariables scptGlobalVariables = area_container.GetComponent<GlobalVariables>();
        GetObjectScript scptGet = area_container.GetComponent<GetObjectScript>();
        TextUpdateScript scptTextUpdateDesc = scptGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject cnvMgrObj = GameObject.Find("Conversations");
        ConversationMedicalAIMain cnvMgr = cnvMgrObj.GetComponent<ConversationMedicalAIMain>();

        // The number goes in first, so ConversationMedicalAIGeneric sees 4 when it is called.
        scptGlobalVariables.MedicalAIConversationChoice = 4;
        cnvMgr.ConversationMedicalAIGeneric();

        return;
    }

    private void OnMouseExit()
    {
        // This exit callback forwards to OnMouseLeave, so the color reset is written only once.
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject area_container = GameObject.Find("areaContainer");
        GlobalVariables scptGlobalVariables = area_container.GetComponent<GlobalVariables>();
        GetObjectScript scptGet = area_container.GetComponent<GetObjectScript>();
        TextUpdateScript scptTextUpdateDesc = scptGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject lblConvObj = scptGet.GetObjectConversation("areaConversationMedicalAI", "convMedicalAI4");
        UnityEngine.UI.Text lblConv = lblConvObj.GetComponent<UnityEngine.UI.Text>();
        lblConv.color = Color.black;

        return;
    }

}
