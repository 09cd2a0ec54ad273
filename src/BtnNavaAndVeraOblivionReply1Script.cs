using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Reply option 1 of seven; the seven scripts differ only in the label name and choice number.
/// </summary>
public class BtnNavaAndVeraOblivionReply1Script : MonoBehaviour
{
    // Highlighting of the text when the mouse is hovering over it
    public void OnMouseOver()
    {
        // Change the color when the mouse is hovering over the text
        GameObject MainContainer = GameObject.Find("areaContainer");
        GameObject conversationContainer = GameObject.Find("Conversations");
        GlobalVariables GlobalVar = MainContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObj = MainContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextScr = GetObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        LoadPhraseClass LPC = conversationContainer.GetComponent<LoadPhraseClass>();

        // The label is looked up by name each time, so renaming it in the scene breaks hover
        // highlighting.
        GameObject BtnConv1 = GetObj.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion1");
        Text Conv1 = BtnConv1.GetComponent<Text>();
        Conv1.color = Color.blue;
    }

    // The button is pressed
    public void OnMouseDown()
    {
        // Bring in the GameObjects
        GameObject MainContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVar = MainContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObj = MainContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextScr = GetObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject conversationContainer = GameObject.Find("Conversations");
        ConversationNavaAndVeraOblivionMain ConvNAVOP = conversationContainer.GetComponent<ConversationNavaAndVeraOblivionMain>();

        // The choice must be set before the shared handler runs, since it reads which option was
        // picked.
        GlobalVar.NavaAndVeraOblivionConversationChoice = 1; // The first option
        ConvNAVOP.ConversationNavaAndVeraOblivionGeneric(); // Conversation script with Nava and Vera
    }

    private void OnMouseExit()
    {
        OnMouseLeave();
    }

    // Mouse has left the object
    public void OnMouseLeave()
    {
        // Change the color back to black when the mouse is no longer hovering over it
        GameObject MainContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVar = MainContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObj = MainContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextScr = GetObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // Resets to black rather than a stored colour, so any other colour set on the label is
        // lost.
        GameObject BtnConv1 = GetObj.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion1");
        Text Conv1 = BtnConv1.GetComponent<Text>();
        Conv1.color = Color.black;
    }
}
