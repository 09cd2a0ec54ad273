/*
 * Drives the seventh Medical AI reply label. Hovering turns the convMedicalAI7 text blue and
 * moving away returns it to black. A click puts 7 into GlobalVariables.MedicalAIConversationChoice
 * and then calls ConversationMedicalAIMain.ConversationMedicalAIGeneric. Every handler finds
 * areaContainer, the label and the conversation object again by name, so these objects must be
 * active and named as written whenever the mouse touches the label.
 */
using UnityEngine;

public class BtnMedicalAIReply7Script : MonoBehaviour
{

    public void OnMouseOver()
    {
        // If Find gets null for areaContainer, the GetComponent call on the next line throws.
        GameObject area_container = GameObject.Find("areaContainer");
        GlobalVariables scptGlobalVariables = area_container.GetComponent<GlobalVariables>();
        GetObjectScript scptGet = area_container.GetComponent<GetObjectScript>();
        TextUpdateScript scptTextUpdateDesc = scptGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject lblConvObj = scptGet.GetObjectConversation("areaConversationMedicalAI", "convMedicalAI7");
        UnityEngine.UI.Text lblConv = lblConvObj.GetComponent<UnityEngine.UI.Text>();
        // OnMouseOver runs on every frame of hover, so this blue is reapplied each frame.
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

        // Setting 7 before the call means the shared choice already holds it when
        // ConversationMedicalAIGeneric runs.
        scptGlobalVariables.MedicalAIConversationChoice = 7;
        cnvMgr.ConversationMedicalAIGeneric();

        return;
    }

    private void OnMouseExit()
    {
        // Unity's exit callback is forwarded here, so there is one place that resets the label
        // color.
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject area_container = GameObject.Find("areaContainer");
        GlobalVariables scptGlobalVariables = area_container.GetComponent<GlobalVariables>();
        GetObjectScript scptGet = area_container.GetComponent<GetObjectScript>();
        TextUpdateScript scptTextUpdateDesc = scptGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject lblConvObj = scptGet.GetObjectConversation("areaConversationMedicalAI", "convMedicalAI7");
        UnityEngine.UI.Text lblConv = lblConvObj.GetComponent<UnityEngine.UI.Text>();
        lblConv.color = Color.black;

        return;
    }

}
