/*
 * Makes the convMayaAda25 label of the second Maya Ada conversation act as a reply button.
 * Hovering turns its text blue and leaving turns it black. A click records choice 5 in
 * GlobalVariables on areaContainer and calls ConversationMayaAda2Generic on the Conversations
 * object. Objects are found by name at each event, so areaContainer, Conversations and the label
 * have to be present in the scene whenever the mouse reaches this collider.
 */
using UnityEngine;
using TMPro;
using RenderHeads.Media.AVProVideo;

public class BtnMayaAdaReply25Script : MonoBehaviour 
{
    public BtnMayaAdaReply25Script()
    {        
    }

    public void OnMouseOver()
    {
        GameObject thisArea = GameObject.Find("areaContainer");
        GlobalVariables globvar = thisArea.GetComponent<GlobalVariables>();
        GetObjectScript globobj = thisArea.GetComponent<GetObjectScript>();
        TextUpdateScript textUp = globobj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // OnMouseLeave fetches the same label by the same pair of names, which keeps the hover
        // colour and its reset on one Text.
        GameObject conva = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda25");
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
        
        // The value is set first because ConversationMayaAda2Generic reads it to select Reply5 of
        // the current phrase. A Reply5 with empty text makes that call load nothing.
        globvar.MayaAda2ConversationChoice = 5;
        convmain.ConversationMayaAda2Generic();
    }
    /// <summary>
    /// Unity delivers OnMouseExit; the public OnMouseLeave holds the reset so it can also be called
    /// directly.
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

        GameObject conva = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda25");
        UnityEngine.UI.Text convAreatxt = conva.GetComponent<UnityEngine.UI.Text>();

        convAreatxt.color = Color.black;
    }
}
