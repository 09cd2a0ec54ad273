/*
 * Makes the third Medical AI reply label act as a clickable choice. Hovering turns the
 * convMedicalAI3 text blue and leaving turns it back to black. A click stores 3 in
 * GlobalVariables.MedicalAIConversationChoice and then calls ConversationMedicalAIMain. Each event
 * looks up these objects again by name, so nothing is cached between calls.
 */
using UnityEngine;

public class BtnMedicalAIReply3Script : MonoBehaviour
{

    public void OnMouseOver()
    {
        // If no active object is named areaContainer, Find returns null and the GetComponent call
        // after it throws.
        GameObject area_container = GameObject.Find("areaContainer");
        GlobalVariables scptGlobalVariables = area_container.GetComponent<GlobalVariables>();
        GetObjectScript scptGet = area_container.GetComponent<GetObjectScript>();
        TextUpdateScript scptTextUpdateDesc = scptGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject lblConvObj = scptGet.GetObjectConversation("areaConversationMedicalAI", "convMedicalAI3");
        UnityEngine.UI.Text lblConv = lblConvObj.GetComponent<UnityEngine.UI.Text>();
        // Unity calls OnMouseOver every frame the pointer stays on the collider, so this blue is
        // set again each frame.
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

        // The choice is set before the call, so it already holds 3 when
        // ConversationMedicalAIGeneric runs.
        scptGlobalVariables.MedicalAIConversationChoice = 3;
        cnvMgr.ConversationMedicalAIGeneric();

        return;
    }

    private void OnMouseExit()
    {
        // Unity raises OnMouseExit when the pointer leaves, so the reset to black lives only in
        // OnMouseLeave.
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject area_container = GameObject.Find("areaContainer");
        GlobalVariables scptGlobalVariables = area_container.GetComponent<GlobalVariables>();
        GetObjectScript scptGet = area_container.GetComponent<GetObjectScript>();
        TextUpdateScript scptTextUpdateDesc = scptGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject lblConvObj = scptGet.GetObjectConversation("areaConversationMedicalAI", "convMedicalAI3");
        UnityEngine.UI.Text lblConv = lblConvObj.GetComponent<UnityEngine.UI.Text>();
        lblConv.color = Color.black;

        return;
    }

}
