/*
 * Handles the fourth captain reply: its Text is blue while the pointer hovers this object's
 * collider and black after the pointer leaves. On a press it sets CaptainConversationChoice to 4,
 * then calls ConversationCaptainGeneric on the ConversationCaptainMain component of
 * "Conversations". Nothing is cached between calls; each handler repeats the name lookups. A
 * renamed or inactive "areaContainer" or "Conversations" object therefore makes the handler fail
 * at the moment it runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnCaptainReply4Script : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
        GameObject lblTextOutput = GetObjectScriptScript.GetUIObject("lblTextOutput");
        TextUpdateScript TextUpdateScriptScript = lblTextOutput.GetComponent<TextUpdateScript>();
        // The pair ("areaConversationCaptain", "convCaptain4") addresses this button's reply text,
        // and the same pair in OnMouseLeave resets it.
        GameObject txtCaptainDialogue = GetObjectScriptScript.GetObjectConversation("areaConversationCaptain", "convCaptain4");
        Text txtClickUp = txtCaptainDialogue.GetComponent<Text>();
        txtClickUp.color = Color.blue;

    }

    /// <summary>
    /// Unity sends this once, when the mouse button is pressed over the collider, not on release.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
        GameObject lblTextOutput = GetObjectScriptScript.GetUIObject("lblTextOutput");
        TextUpdateScript TextUpdateScriptScript = lblTextOutput.GetComponent<TextUpdateScript>();
        GameObject conversations = GameObject.Find("Conversations");
        ConversationCaptainMain ConversationCaptainMainScript = conversations.GetComponent<ConversationCaptainMain>();
        GlobalVariablesScript.CaptainConversationChoice = 4;
        ConversationCaptainMainScript.ConversationCaptainGeneric();
    }

    private void OnMouseExit()
    {
        // Routes Unity's exit message to the public reset method.
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
        GameObject lblTextOutput = GetObjectScriptScript.GetUIObject("lblTextOutput");
        TextUpdateScript TextUpdateScriptScript = lblTextOutput.GetComponent<TextUpdateScript>();
        GameObject txtCaptainDialogue = GetObjectScriptScript.GetObjectConversation("areaConversationCaptain", "convCaptain4");
        Text txtClickUp = txtCaptainDialogue.GetComponent<Text>();
        txtClickUp.color = Color.black;
    }
}
