/*
 * Gives the seventh reply label of Ray's dialogue mouse behaviour. Hover shows convRay7 in blue
 * and exit shows it in black. A click records 7 in GlobalVariables.RayConversationChoice and then
 * calls ConversationRayMain.ConversationRayGeneric. That method picks the reply from this shared
 * value, so it must be set first.
 */
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

public class BtnRayReply7Script : MonoBehaviour
{
    public void OnMouseOver()
    {
        // OnMouseOver fires on each frame the pointer remains over the collider, so this block
        // runs repeatedly during a hover.
        var goContainer = GameObject.Find("areaContainer");
        var globalVars = goContainer.GetComponent<GlobalVariables>();
        var getObjectScript = goContainer.GetComponent<GetObjectScript>();
        var lblText = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        var reply7 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay7");
        var reply7Text = reply7.GetComponent<Text>();
        reply7Text.color = Color.blue; //это и для мыши тоже
    }

    public void OnMouseDown()
    {
        var goContainer = GameObject.Find("areaContainer");
        var globalVars = goContainer.GetComponent<GlobalVariables>();
        var getObjectScript = goContainer.GetComponent<GetObjectScript>();
        var lblText = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        var goConversations = GameObject.Find("Conversations");
        var mainScript = goConversations.GetComponent<ConversationRayMain>();

        // Seven is the highest choice ConversationRayGeneric tests; the matching reply is followed
        // only when its text is non-empty.
        globalVars.RayConversationChoice = 7;
        mainScript.ConversationRayGeneric();
    }

    private void OnMouseExit()
    {
        // OnMouseExit comes from Unity and simply reuses OnMouseLeave to restore the label colour.
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        var goContainer = GameObject.Find("areaContainer");
        var globalVars = goContainer.GetComponent<GlobalVariables>();
        var getObjectScript = goContainer.GetComponent<GetObjectScript>();
        var lblText = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        var reply7 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay7");
        var reply7Text = reply7.GetComponent<Text>();
        reply7Text.color = Color.black; //это и для мыши тоже
    }
}
