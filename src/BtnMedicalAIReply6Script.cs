/*
 * Turns the sixth Medical AI reply label into a hover-and-click choice. The convMedicalAI6 text is
 * shown blue under the pointer and black again once the pointer leaves. Clicking sets
 * GlobalVariables.MedicalAIConversationChoice to 6 and then calls ConversationMedicalAIMain. All
 * lookups go through GameObject.Find and GetComponent at each event, and no reference is kept
 * between calls.
 */
using UnityEngine;

public class BtnMedicalAIReply6Script : MonoBehaviour
{

    public void OnMouseOver()
    {
        // An inactive or missing areaContainer makes Find return null, so the GetComponent here
        // would throw.
        GameObject area_container = GameObject.Find("areaContainer");
        GlobalVariables scptGlobalVariables = area_container.GetComponent<GlobalVariables>();
        GetObjectScript scptGet = area_container.GetComponent<GetObjectScript>();
        TextUpdateScript scptTextUpdateDesc = scptGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject lblConvObj = scptGet.GetObjectConversation("areaConversationMedicalAI", "convMedicalAI6");
        UnityEngine.UI.Text lblConv = lblConvObj.GetComponent<UnityEngine.UI.Text>();
        // Because Unity calls OnMouseOver every frame of hover, this color assignment runs
        // repeatedly while the pointer stays.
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

        // The choice is stored first, so it already holds 6 when ConversationMedicalAIGeneric is
        // called.
        scptGlobalVariables.MedicalAIConversationChoice = 6;
        cnvMgr.ConversationMedicalAIGeneric();

        return;
    }

    private void OnMouseExit()
    {
        // OnMouseExit only forwards here, so black is restored by one method.
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject area_container = GameObject.Find("areaContainer");
        GlobalVariables scptGlobalVariables = area_container.GetComponent<GlobalVariables>();
        GetObjectScript scptGet = area_container.GetComponent<GetObjectScript>();
        TextUpdateScript scptTextUpdateDesc = scptGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject lblConvObj = scptGet.GetObjectConversation("areaConversationMedicalAI", "convMedicalAI6");
        UnityEngine.UI.Text lblConv = lblConvObj.GetComponent<UnityEngine.UI.Text>();
        lblConv.color = Color.black;

        return;
    }

}
