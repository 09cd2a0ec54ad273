/*
 * Handles the mouse for the fifth Medical AI reply label. The convMedicalAI5 text turns blue while
 * hovered and back to black on exit. A click records 5 as
 * GlobalVariables.MedicalAIConversationChoice and then calls
 * ConversationMedicalAIMain.ConversationMedicalAIGeneric. Each handler finds areaContainer and its
 * components anew instead of holding references between events.
 */
using UnityEngine;

public class BtnMedicalAIReply5Script : MonoBehaviour
{

    public void OnMouseOver()
    {
        // GameObject.Find returns null when no active object has this name, and the GetComponent
        // that follows would then throw.
        GameObject area_container = GameObject.Find("areaContainer");
        GlobalVariables scptGlobalVariables = area_container.GetComponent<GlobalVariables>();
        GetObjectScript scptGet = area_container.GetComponent<GetObjectScript>();
        TextUpdateScript scptTextUpdateDesc = scptGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject lblConvObj = scptGet.GetObjectConversation("areaConversationMedicalAI", "convMedicalAI5");
        UnityEngine.UI.Text lblConv = lblConvObj.GetComponent<UnityEngine.UI.Text>();
        // OnMouseOver fires every frame the pointer is over the collider, so this blue is
        // reassigned each frame.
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

        // This order matters: the value 5 is stored before ConversationMedicalAIGeneric runs, so
        // it is already in place during that call.
        scptGlobalVariables.MedicalAIConversationChoice = 5;
        cnvMgr.ConversationMedicalAIGeneric();

        return;
    }

    private void OnMouseExit()
    {
        // Exit is routed to OnMouseLeave, so both paths restore black the same way.
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject area_container = GameObject.Find("areaContainer");
        GlobalVariables scptGlobalVariables = area_container.GetComponent<GlobalVariables>();
        GetObjectScript scptGet = area_container.GetComponent<GetObjectScript>();
        TextUpdateScript scptTextUpdateDesc = scptGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject lblConvObj = scptGet.GetObjectConversation("areaConversationMedicalAI", "convMedicalAI5");
        UnityEngine.UI.Text lblConv = lblConvObj.GetComponent<UnityEngine.UI.Text>();
        lblConv.color = Color.black;

        return;
    }

}
