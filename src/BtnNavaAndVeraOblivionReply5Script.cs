using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Reply option 5 of seven, identical to option 1 apart from label name and choice number.
/// </summary>
public class BtnNavaAndVeraOblivionReply5Script : MonoBehaviour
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
        GameObject BtnConv5 = GetObj.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion5");
        Text Conv5 = BtnConv5.GetComponent<Text>();
        Conv5.color = Color.blue;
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
        GlobalVar.NavaAndVeraOblivionConversationChoice = 5; // The fifth option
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
        GameObject BtnConv5 = GetObj.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion5");
        Text Conv5 = BtnConv5.GetComponent<Text>();
        Conv5.color = Color.black;
    }
}
