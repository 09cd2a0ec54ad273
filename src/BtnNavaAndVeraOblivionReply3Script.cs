using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Reply option 3 of seven, identical to option 1 apart from label name and choice number.
/// </summary>
public class BtnNavaAndVeraOblivionReply3Script : MonoBehaviour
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
        GameObject BtnConv3 = GetObj.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion3");
        Text Conv3 = BtnConv3.GetComponent<Text>();
        Conv3.color = Color.blue;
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
        GlobalVar.NavaAndVeraOblivionConversationChoice = 3; // The third option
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
        GameObject BtnConv3 = GetObj.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion3");
        Text Conv3 = BtnConv3.GetComponent<Text>();
        Conv3.color = Color.black;
    }
}
