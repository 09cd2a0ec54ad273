/*
 * Highlights the first captain reply in blue while the pointer is over this object's collider and
 * turns it black again when the pointer leaves. On a click it stores reply 1 in
 * GlobalVariables.CaptainConversationChoice and asks ConversationCaptainMain on the
 * "Conversations" object to continue the dialogue. Each handler looks its objects up by name when
 * it runs. "areaContainer" and "Conversations" must therefore be active, because GameObject.Find
 * skips inactive objects and GetComponent on the missing result would throw.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnCaptainReply1Script : MonoBehaviour
{
    /// <summary>
    /// Unity sends this every frame while the pointer stays over the collider, so the blue is set
    /// again on each frame rather than once.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject conversations = GameObject.Find("Conversations");
        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
        GameObject lblTextOutput = GetObjectScriptScript.GetUIObject("lblTextOutput");
        TextUpdateScript TextUpdateScriptScript = lblTextOutput.GetComponent<TextUpdateScript>();
        LoadPhraseClass LoadPhraseClassScript = conversations.GetComponent<LoadPhraseClass>();
        // Both names select the first reply's text object. OnMouseLeave must use the same pair so
        // that it resets the line that was highlighted.
        GameObject txtCaptainDialogue = GetObjectScriptScript.GetObjectConversation("areaConversationCaptain", "convCaptain1");
        Text txtClickUp = txtCaptainDialogue.GetComponent<Text>();
        txtClickUp.color = Color.blue;
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
        GameObject lblTextOutput = GetObjectScriptScript.GetUIObject("lblTextOutput");
        TextUpdateScript TextUpdateScriptScript = lblTextOutput.GetComponent<TextUpdateScript>();
        GameObject conversations = GameObject.Find("Conversations");
        ConversationCaptainMain ConversationCaptainMainScript = conversations.GetComponent<ConversationCaptainMain>();
        // The choice is stored before the call so that it is already in place when
        // ConversationCaptainGeneric runs.
        GlobalVariablesScript.CaptainConversationChoice = 1;
        ConversationCaptainMainScript.ConversationCaptainGeneric();
    }

    private void OnMouseExit()
    {
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
        GameObject lblTextOutput = GetObjectScriptScript.GetUIObject("lblTextOutput");
        TextUpdateScript TextUpdateScriptScript = lblTextOutput.GetComponent<TextUpdateScript>();
        GameObject txtCaptainDialogue = GetObjectScriptScript.GetObjectConversation("areaConversationCaptain", "convCaptain1");
        Text txtClickUp = txtCaptainDialogue.GetComponent<Text>();
        txtClickUp.color = Color.black;
    }
}
