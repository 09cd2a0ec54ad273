/*
 * Lets the convMayaAda26 label of the second Maya Ada conversation serve as a reply button.
 * Hovering colours it blue and leaving colours it black. Clicking stores choice 6 in
 * GlobalVariables on areaContainer and runs ConversationMayaAda2Generic on the Conversations
 * object. Each handler resolves areaContainer, Conversations and the label by name when it runs,
 * so all three must exist in the scene while this collider receives mouse events.
 */
using UnityEngine;
using TMPro;
using RenderHeads.Media.AVProVideo;

public class BtnMayaAdaReply26Script : MonoBehaviour 
{
    public BtnMayaAdaReply26Script()
    {        
    }

    public void OnMouseOver()
    {
        GameObject thisArea = GameObject.Find("areaContainer");
        GlobalVariables globvar = thisArea.GetComponent<GlobalVariables>();
        GetObjectScript globobj = thisArea.GetComponent<GetObjectScript>();
        TextUpdateScript textUp = globobj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // This is the same label OnMouseLeave restores, found by the same area and object names.
        GameObject conva = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda26");
        UnityEngine.UI.Text convAreatxt = conva.GetComponent<UnityEngine.UI.Text>();

        convAreatxt.color = Color.blue;
    }
    public void OnMouseDown()
    {
        GameObject thisArea = GameObject.Find("areaContainer");
        GlobalVariables globvar = thisArea.GetComponent<GlobalVariables>();
        GetObjectScript globobj = thisArea.GetComponent<GetObjectScript>();
        TextUpdateScript textUp = globobj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>(); 

        GameObject convMgr = GameObject.Find("Conversations");
        ConversationMayaAda2Main convmain = convMgr.GetComponent<ConversationMayaAda2Main>();
        
        // Stored before the call so that ConversationMayaAda2Generic sees 6 and follows Reply6 of
        // the current phrase. When Reply6 has empty text, no phrase is loaded.
        globvar.MayaAda2ConversationChoice = 6;
        convmain.ConversationMayaAda2Generic();
    }
    /// <summary>
    /// Unity calls OnMouseExit; the reset lives in the public OnMouseLeave so other code can
    /// trigger it the same way.
    /// </summary>
    private void OnMouseExit()
    {
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject thisArea = GameObject.Find("areaContainer");
        GlobalVariables globvar = thisArea.GetComponent<GlobalVariables>();
        GetObjectScript globobj = thisArea.GetComponent<GetObjectScript>();
        TextUpdateScript textUp = globobj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject conva = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda26");
        UnityEngine.UI.Text convAreatxt = conva.GetComponent<UnityEngine.UI.Text>();

        convAreatxt.color = Color.black;
    }
}
