/*
 * Highlights the first hibernation reply while the mouse is over this object, turning its
 * conversation line blue and then back to black when the cursor leaves. A click stores choice 1 in
 * GlobalVariables and hands control to ConversationHibernationMain. Every handler looks up
 * areaContainer and Conversations by name on each call, so both must exist and be active whenever
 * a mouse event fires.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnHibernationReply1Script : MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame while the cursor stays over the collider, so the lookups and
    /// the blue assignment repeat for as long as the hover lasts.
    /// </summary>
    public void OnMouseOver()
    {
        //Hibernation1
        GameObject _areaContainer = GameObject.Find("areaContainer");
        GameObject _LoadPhraseInstance = GameObject.Find("Conversations");

        GlobalVariables _gameSettings = _areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript _getObject = _areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript _lblOutput = _getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        LoadPhraseClass _loadPhrase = _LoadPhraseInstance.GetComponent<LoadPhraseClass>();



        // The label is found by area name and entry name; OnMouseLeave uses the same pair, so the
        // highlight and its reset act on the same Text.
        GameObject txt = _getObject.GetObjectConversation("areaConversationHibernation", "convHibernation1");
        
        Text lbl = txt.GetComponent<Text>();
        lbl.color = Color.blue;
    }

    public void OnMouseDown()
    {
        //Hibernation Ship Reply 1
        GameObject _areaContainer = GameObject.Find("areaContainer");
        GlobalVariables _gameSettings = _areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript _getObject = _areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript _lblOutput = _getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject _conversations = GameObject.Find("Conversations");
        ConversationHibernationMain _loadConversation = _conversations.GetComponent<ConversationHibernationMain>();

        //set global variable to choice
        _gameSettings.HibernationConversationChoice = 1;

        // The choice is stored first so the value is already in place when this shared handler
        // runs, because the handler takes no arguments.
        _loadConversation.ConversationHibernationGeneric();

    }

    /// <summary>
    /// Unity raises this when the cursor leaves the collider; it forwards to the public
    /// OnMouseLeave, which can also be called directly to clear the highlight.
    /// </summary>
    private void OnMouseExit()
    {
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        //Hibernation1
        GameObject _areaContainer = GameObject.Find("areaContainer");

        GlobalVariables _gameSettings = _areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript _getObject = _areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript _lblOutput = _getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject txt = _getObject.GetObjectConversation("areaConversationHibernation", "convHibernation1");
        
        Text lbl = txt.GetComponent<Text>();
        // Black restores the label's resting color after the blue set in OnMouseOver.
        lbl.color = Color.black;
    }

}
