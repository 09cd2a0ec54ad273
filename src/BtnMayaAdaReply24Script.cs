/*
 * Turns the convMayaAda24 label of the second Maya Ada conversation into a clickable reply.
 * Hovering turns its text blue and leaving turns it black again. A click stores choice 4 in the
 * GlobalVariables component on areaContainer and hands control to ConversationMayaAda2Main on the
 * Conversations object. Every handler looks its objects up by name when the event fires, so
 * areaContainer, Conversations and the label must exist in the scene at that moment.
 */
using UnityEngine;
using TMPro;
using RenderHeads.Media.AVProVideo;

public class BtnMayaAdaReply24Script : MonoBehaviour 
{
    public BtnMayaAdaReply24Script()
    {        
    }

    public void OnMouseOver()
    {
        GameObject thisArea = GameObject.Find("areaContainer");
        GlobalVariables globvar = thisArea.GetComponent<GlobalVariables>();
        GetObjectScript globobj = thisArea.GetComponent<GetObjectScript>();
        TextUpdateScript textUp = globobj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // The same area and label names are used in OnMouseLeave, so the label turned blue here is
        // the one that gets reset.
        GameObject conva = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda24");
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
        
        // The choice must be written before the call, because ConversationMayaAda2Generic reads
        // MayaAda2ConversationChoice to pick Reply4 of the current phrase. That method loads
        // nothing for choice 4 when Reply4's text is empty.
        globvar.MayaAda2ConversationChoice = 4;
        convmain.ConversationMayaAda2Generic();
    }
    /// <summary>
    /// Unity sends OnMouseExit to this object; forwarding it to the public OnMouseLeave gives other
    /// code the same way to restore the colour.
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

        GameObject conva = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda24");
        UnityEngine.UI.Text convAreatxt = conva.GetComponent<UnityEngine.UI.Text>();

        convAreatxt.color = Color.black;
    }
}
