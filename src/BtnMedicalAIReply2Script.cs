/*
 * Makes the convMedicalAI2 label of the Medical AI conversation the second reply button. Hovering
 * colours the text blue and leaving colours it black. Clicking records choice 2 in GlobalVariables
 * on areaContainer and runs ConversationMedicalAIGeneric on the Conversations object. Every lookup
 * is by name at event time, so areaContainer, Conversations and the label need to be in the scene
 * whenever the mouse reaches this collider.
 */
using UnityEngine;
using TMPro;
using RenderHeads.Media.AVProVideo;

public class BtnMedicalAIReply2Script : MonoBehaviour 
{
    public BtnMedicalAIReply2Script()
    {        
    }

    public void OnMouseOver()
    {
        GameObject thisArea = GameObject.Find("areaContainer");
        GlobalVariables globvar = thisArea.GetComponent<GlobalVariables>();
        GetObjectScript globobj = thisArea.GetComponent<GetObjectScript>();
        TextUpdateScript textUp = globobj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // The label coloured here is fetched again with the same names in OnMouseLeave, so the
        // reset hits the same Text.
        GameObject conva = globobj.GetObjectConversation("areaConversationMedicalAI", "convMedicalAI2");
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
        
        // Setting the choice first means ConversationMedicalAIGeneric sees 2 and not a value left
        // over from an earlier click.
        globvar.MedicalAIConversationChoice = 2;
        convmain.ConversationMedicalAIGeneric();
    }
    /// <summary>
    /// OnMouseExit is Unity's event; it hands off to the public OnMouseLeave so the reset has one
    /// shared entry point.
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

        GameObject conva = globobj.GetObjectConversation("areaConversationMedicalAI", "convMedicalAI2");
        UnityEngine.UI.Text convAreatxt = conva.GetComponent<UnityEngine.UI.Text>();

        convAreatxt.color = Color.black;
    }
}
