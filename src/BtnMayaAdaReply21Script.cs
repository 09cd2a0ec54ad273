/*
 * Makes one reply line of a dialogue act as a button. While the pointer is over this object, the
 * Text found as convMayaAda21 under areaConversationMayaAda2 turns blue, and when the pointer
 * leaves it turns black again. A click stores 1 in GlobalVariables.MayaAda2ConversationChoice and
 * then calls ConversationMayaAda2Generic on the Conversations object. Every handler looks up its
 * objects by name on each call instead of keeping them in fields.
 */
using UnityEngine;

public class BtnMayaAdaReply21Script : MonoBehaviour {
    /// <summary>
    /// Call this function to answer something to a player in a conversation
    /// by clicking on an object
    /// </summary>

    public void OnMouseOver()
    {
        // areaContainer must exist and carry GlobalVariables and GetObjectScript. GameObject.Find
        // returns null for a missing or inactive object, and the GetComponent call that follows
        // would then throw.
        GameObject container = GameObject.Find("areaContainer");
        GameObject conversation = GameObject.Find("Conversations");
        GlobalVariables globalvariables = container.GetComponent<GlobalVariables>();
        GetObjectScript getobject = container.GetComponent<GetObjectScript>();
        TextUpdateScript textscript = getobject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        LoadPhraseClass loadphraseclass = conversation.GetComponent<LoadPhraseClass>();

        // The area name and the label name together select this button's reply label. The three
        // reply buttons differ only in this label name and in the choice number they store.
        var replyobj = getobject.GetObjectConversation("areaConversationMayaAda2", "convMayaAda21");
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
        // The choice is written before ConversationMayaAda2Generic is called, so the shared value
        // is already 1 during that call.
        globalvariables.MayaAda2ConversationChoice = 1;
        convmayaada2reply.ConversationMayaAda2Generic();
    }
    private void OnMouseExit()
    {
        // Unity sends OnMouseExit, which forwards to the public OnMouseLeave so the reset can also
        // be called directly.
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject container = GameObject.Find("areaContainer");
        GlobalVariables globalvariables = container.GetComponent<GlobalVariables>();
        GetObjectScript getobject = container.GetComponent<GetObjectScript>();
        TextUpdateScript textscript = getobject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        var replyobj = getobject.GetObjectConversation("areaConversationMayaAda2", "convMayaAda21");
        var reply = replyobj.GetComponent<UnityEngine.UI.Text>();


        reply.color = Color.black;
    }
}
