/*
 * Pointer handler for the second self-destruct reply, matching the other reply scripts except for
 * the target convSelfDestruct2 and the stored choice 2. Hover and exit switch that text between
 * blue and black; a press writes the choice to GlobalVariables on areaContainer, then triggers
 * ConversationSelfDestructGeneric.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnSelfDestructReply2Script : MonoBehaviour {
    public void OnMouseOver() {
        // GameObject.Find only returns active objects; if areaContainer is missing or inactive,
        // container is null and the GetComponent call throws.
        GameObject container = GameObject.Find("areaContainer");
        GlobalVariables gVCL = container.GetComponent<GlobalVariables>();
        GetObjectScript gOS = container.GetComponent<GetObjectScript>();
        TextUpdateScript tUS = gOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // The recolored Text is found by area and element name through GetObjectScript, not taken
        // from the object this script is on.
        GameObject convContainer = gOS.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct2");
        Text convText = convContainer.GetComponent<Text>();
        convText.color = Color.blue;
    }
    public void OnMouseDown() {
        GameObject container = GameObject.Find("areaContainer");
        GlobalVariables gVCL = container.GetComponent<GlobalVariables>();
        GetObjectScript gOS = container.GetComponent<GetObjectScript>();
        TextUpdateScript tUS = gOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject conversationContainer = GameObject.Find("Conversations");
        ConversationSelfDestructMain cSDM = conversationContainer.GetComponent<ConversationSelfDestructMain>();

        gVCL.SelfDestructConversationChoice = 2;

        cSDM.ConversationSelfDestructGeneric();
    }
    private void OnMouseExit() {
        OnMouseLeave();
    }

    public void OnMouseLeave() {
        GameObject container = GameObject.Find("areaContainer");
        GlobalVariables gVCL = container.GetComponent<GlobalVariables>();
        GetObjectScript gOS = container.GetComponent<GetObjectScript>();
        TextUpdateScript tUS = gOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        
        GameObject convContainer = gOS.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct2");
        Text convText = convContainer.GetComponent<Text>();
        convText.color = Color.black;
    }
}
