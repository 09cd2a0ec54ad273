/*
 * Turns the third reply line of a dialogue into a button. Hovering colours the Text convMayaAda23
 * under areaConversationMayaAda2 blue, and leaving turns it black. A click sets
 * GlobalVariables.MayaAda2ConversationChoice to 3 and then calls ConversationMayaAda2Generic on
 * the Conversations object. All objects are found by name on every event.
 */
using UnityEngine;

public class BtnMayaAdaReply23Script : MonoBehaviour {
    /// <summary>
    /// Call this function to answer something to a player in a conversation
    /// by clicking on an object
    /// </summary>

    public void OnMouseOver()
    {
        GameObject container = GameObject.Find("areaContainer");
        GlobalVariables globalvariables = container.GetComponent<GlobalVariables>();
        GetObjectScript getobject = container.GetComponent<GetObjectScript>();
        TextUpdateScript textscript = getobject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // GetObjectConversation takes the conversation area name first and the reply label name
        // second; here the label is the third reply.
        var replyobj = getobject.GetObjectConversation("areaConversationMayaAda2", "convMayaAda23");
        var reply = replyobj.GetComponent<UnityEngine.UI.Text>();
        reply.color = Color.blue;
    }
    public void OnMouseDown()
    {
        GameObject container = GameObject.Find("areaContainer");
        GlobalVariables globalvariables = container.GetComponent<GlobalVariables>();
        GetObjectScript getobject = container.GetComponent<GetObjectScript>();
        TextUpdateScript textscript = getobject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject conversation = GameObject.Find("Conversations");
        ConversationMayaAda2Main convmayaada2reply = conversation.GetComponent<ConversationMayaAda2Main>();
        // The number 3 pairs this button with convMayaAda23. It is stored before
        // ConversationMayaAda2Generic runs so that call already sees the new choice.
        globalvariables.MayaAda2ConversationChoice = 3;
        convmayaada2reply.ConversationMayaAda2Generic();
    }
    private void OnMouseExit()
    {
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject container = GameObject.Find("areaContainer");
        GlobalVariables globalvariables = container.GetComponent<GlobalVariables>();
        GetObjectScript getobject = container.GetComponent<GetObjectScript>();
        TextUpdateScript textscript = getobject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        var replyobj = getobject.GetObjectConversation("areaConversationMayaAda2", "convMayaAda23");
        var reply = replyobj.GetComponent<UnityEngine.UI.Text>();


        // Black restores the unhovered look; OnMouseExit routes here.
        reply.color = Color.black;
    }
}
