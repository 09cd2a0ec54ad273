/*
 * Links the fifth reply option to the conversation. Hovering makes "convNavaAndVeraSedatedBadGun5"
 * blue, and exiting makes it black. A click sets the shared choice to 5 and calls
 * ConversationNavaAndVeraSedatedBadGunGeneric. The GlobalVariables field is the only value passed
 * to the handler; the handler itself takes no arguments, so the field must be written before the
 * call.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnNavaAndVeraSedatedBadGunReply5Script : MonoBehaviour
{

    /// <summary>
    /// Runs each frame while the pointer stays over this object, repeating every lookup.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject theScriptHolderObj = GameObject.Find("areaContainer");
        GameObject theTalkingLoader = GameObject.Find("Conversations");
        GlobalVariables theEngineVariableScript = theScriptHolderObj.GetComponent<GlobalVariables>();
        GetObjectScript theGetObjectScript = theScriptHolderObj.GetComponent<GetObjectScript>();
        TextUpdateScript theLabelUpdateScript = theGetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        LoadPhraseClass theTranslationScript = theTalkingLoader.GetComponent<LoadPhraseClass>();

        // The same area and reply pair appears in OnMouseLeave, which keeps highlight and reset on
        // one Text.
        GameObject theSelectedConvObject = theGetObjectScript.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun5");

        //turns the text that the player can select as a response blue when hovering over
        Text attachedText = theSelectedConvObject.GetComponent<Text>();
        attachedText.color = Color.blue;
    }

    /// <summary>
    /// Unity sends this on the frame the button is pressed over the collider.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject theScriptHolderObj = GameObject.Find("areaContainer");
        GlobalVariables theEngineVariableScript = theScriptHolderObj.GetComponent<GlobalVariables>();
        GetObjectScript theGetObjectScript = theScriptHolderObj.GetComponent<GetObjectScript>();
        TextUpdateScript theLabelUpdateScript = theGetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject theTalkingLoader = GameObject.Find("Conversations");
        ConversationNavaAndVeraSedatedBadGunMain theTalkingScript = theTalkingLoader.GetComponent<ConversationNavaAndVeraSedatedBadGunMain>();

        //calls the script that handles the choices in the conversation
        theEngineVariableScript.NavaAndVeraSedatedBadGunConversationChoice = 5;
        // With the choice already set to 5, this call continues the conversation from this reply.
        theTalkingScript.ConversationNavaAndVeraSedatedBadGunGeneric();
    }

    private void OnMouseExit()
    {
        // The Unity exit message is routed into OnMouseLeave to restore black.
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject theScriptHolderObj = GameObject.Find("areaContainer");
        GlobalVariables theEngineVariableScript = theScriptHolderObj.GetComponent<GlobalVariables>();
        GetObjectScript theGetObjectScript = theScriptHolderObj.GetComponent<GetObjectScript>();
        TextUpdateScript theLabelUpdateScript = theGetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject theSelectedConvObject = theGetObjectScript.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun5");

        //turns the text that the player can select as a response back to black when no longer hovering over that text
        Text attachedText = theSelectedConvObject.GetComponent<Text>();
        attachedText.color = Color.black;
    }
}
