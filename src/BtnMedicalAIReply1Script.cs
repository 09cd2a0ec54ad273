/*
 * Turns the convMedicalAI1 label of the Medical AI conversation into the first reply button.
 * Hovering turns the label blue and leaving turns it black. A click stores choice 1 in
 * GlobalVariables on areaContainer and calls ConversationMedicalAIGeneric on the Conversations
 * object. Each handler finds areaContainer, Conversations and the label by name when it runs, so
 * they must exist in the scene during mouse events on this collider.
 */
using UnityEngine;
using TMPro;
using RenderHeads.Media.AVProVideo;

public class BtnMedicalAIReply1Script : MonoBehaviour 
{
    public BtnMedicalAIReply1Script()
    {        
    }

    public void OnMouseOver()
    {
        GameObject thisArea = GameObject.Find("areaContainer");
        GameObject convMgr = GameObject.Find("Conversations");
        GlobalVariables globvar = thisArea.GetComponent<GlobalVariables>();
        GetObjectScript globobj = thisArea.GetComponent<GetObjectScript>();
        TextUpdateScript textUp = globobj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        LoadPhraseClass lpc = convMgr.GetComponent<LoadPhraseClass>();  

        // OnMouseLeave looks up the same area and object names, so the hover colour and its reset
        // act on one Text.
        GameObject conva = globobj.GetObjectConversation("areaConversationMedicalAI", "convMedicalAI1");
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
        ConversationMedicalAIMain convmain = convMgr.GetComponent<ConversationMedicalAIMain>();
        
        // Written before the call so that ConversationMedicalAIGeneric runs with
        // MedicalAIConversationChoice equal to 1, not with a value left by an earlier click.
        globvar.MedicalAIConversationChoice = 1;
        convmain.ConversationMedicalAIGeneric();
    }
    /// <summary>
    /// Unity sends OnMouseExit; the public OnMouseLeave holds the reset so other code can call it
    /// too.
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

        GameObject conva = globobj.GetObjectConversation("areaConversationMedicalAI", "convMedicalAI1");
        UnityEngine.UI.Text convAreatxt = conva.GetComponent<UnityEngine.UI.Text>();

        convAreatxt.color = Color.black;
    }
}
