/*
 * Makes the convMayaAda27 label of the second Maya Ada conversation behave as the seventh reply
 * button. The mouse entering turns the text blue and leaving turns it black. A click sets choice 7
 * in GlobalVariables on areaContainer and invokes ConversationMayaAda2Generic on the Conversations
 * object. Lookups are done by name on every event, so areaContainer, Conversations and the label
 * must be in the scene whenever the mouse is over this collider.
 */
using UnityEngine;
using TMPro;
using RenderHeads.Media.AVProVideo;

public class BtnMayaAdaReply27Script : MonoBehaviour 
{
    public BtnMayaAdaReply27Script()
    {        
    }

    public void OnMouseOver()
    {
        GameObject thisArea = GameObject.Find("areaContainer");
        GlobalVariables globvar = thisArea.GetComponent<GlobalVariables>();
        GetObjectScript globobj = thisArea.GetComponent<GetObjectScript>();
        TextUpdateScript textUp = globobj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // OnMouseLeave looks up the identical label, so the blue set here is undone on the same
        // Text.
        GameObject conva = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda27");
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
        
        // The order matters: ConversationMayaAda2Generic reads this field to choose Reply7 of the
        // current phrase. It skips loading when Reply7's text is empty.
        globvar.MayaAda2ConversationChoice = 7;
        convmain.ConversationMayaAda2Generic();
    }
    /// <summary>
    /// Unity raises OnMouseExit, which forwards to the public OnMouseLeave so the colour reset has
    /// one shared entry point.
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

        GameObject conva = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda27");
        UnityEngine.UI.Text convAreatxt = conva.GetComponent<UnityEngine.UI.Text>();

        convAreatxt.color = Color.black;
    }
}
