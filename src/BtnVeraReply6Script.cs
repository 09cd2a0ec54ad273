/*
 * Makes the sixth Vera reply label behave as a hover-highlighted button. The label turns blue
 * while the pointer is over this object's collider and black once it leaves. A click stores 6 in
 * VeraConversationChoice on GlobalVariables and asks ConversationVeraMain to follow that reply.
 * Each handler looks up its objects by name on every call, so active objects named "areaContainer"
 * and "Conversations" must exist in the scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnVeraReply6Script : MonoBehaviour
{
    /// <summary>
    /// Unity calls this on every frame the pointer stays over the collider, so the blue is
    /// reapplied each frame rather than set once.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject convVera6 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera6");
        Text convVera6ObjText = convVera6.GetComponent<Text>();

        convVera6ObjText.color = Color.blue;
    }

    public void OnMouseDown()
    {
        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject gConversations = GameObject.Find("Conversations");
        ConversationVeraMain conversationVeraMain = gConversations.GetComponent<ConversationVeraMain>();

        // This must come before the call, because ConversationVeraGeneric reads this value to
        // choose which reply's link to load.
        varGlobal.VeraConversationChoice = 6;

        conversationVeraMain.ConversationVeraGeneric();

    }

    public void OnMouseLeave()
    {
        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject convVera6 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera6");
        Text convVera6ObjText = convVera6.GetComponent<Text>();

        convVera6ObjText.color = Color.black;
    }

    /// <summary>
    /// OnMouseLeave is not a Unity message; this OnMouseExit forwarder is what actually restores
    /// the black colour.
    /// </summary>
    private void OnMouseExit()
    {
        OnMouseLeave();
    }
}
