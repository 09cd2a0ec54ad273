/*
 * Serves the fifth hibernation reply: hovering turns its line in areaConversationHibernation blue,
 * and leaving turns it black. A click assigns 5 to HibernationConversationChoice and then calls
 * ConversationHibernationGeneric, so the shared handler runs after the choice is recorded. Every
 * event looks up the container and conversation objects again by name.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnHibernationReply5Script : MonoBehaviour
{
    /// <summary>
    /// Because Unity fires this every frame during a hover, the name lookups and the blue
    /// assignment repeat continuously.
    /// </summary>
    public void OnMouseOver()
    {
        //Hibernation5
        GameObject _areaContainer = GameObject.Find("areaContainer");


        GlobalVariables _gameSettings = _areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript _getObject = _areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript _lblOutput = _getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // The area and entry names select this reply's Text; OnMouseLeave must use the same pair
        // to undo the highlight.
        GameObject txt = _getObject.GetObjectConversation("areaConversationHibernation", "convHibernation5");
        
        Text lbl = txt.GetComponent<Text>();
        lbl.color = Color.blue;
    }



    public void OnMouseDown()
    {
        //Hibernation Ship Reply 5
        GameObject _areaContainer = GameObject.Find("areaContainer");
        GlobalVariables _gameSettings = _areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript _getObject = _areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript _lblOutput = _getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject _conversations = GameObject.Find("Conversations");
        ConversationHibernationMain _loadConversation = _conversations.GetComponent<ConversationHibernationMain>();

        //set global variable to choice
        _gameSettings.HibernationConversationChoice = 5;

        _loadConversation.ConversationHibernationGeneric();

    }

    /// <summary>
    /// OnMouseExit passes control to OnMouseLeave, keeping one copy of the reset logic.
    /// </summary>
    private void OnMouseExit()
    {
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        //Hibernation5
        GameObject _areaContainer = GameObject.Find("areaContainer");


        GlobalVariables _gameSettings = _areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript _getObject = _areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript _lblOutput = _getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject txt = _getObject.GetObjectConversation("areaConversationHibernation", "convHibernation5");


        Text lbl = txt.GetComponent<Text>();
        // Resets the blue hover color to black.
        lbl.color = Color.black;

    }
}
