/*
 * Four mouse-driven reply buttons for the third main-AI conversation, one class per reply, with
 * identical code apart from the item name and the choice number. Hovering turns the reply's Text
 * blue and leaving turns it black. Both look up the text object through GetObjectScript, using the
 * area name and a per-reply item name. A click writes a choice number (4 to 7) into the shared
 * GlobalVariables component on "areaContainer", then asks the ConversationMainAI3Main component on
 * "Conversations" to run its generic step. Every handler finds its objects by name on each call
 * and caches nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Main AI Reply 34
/// </summary>
public class BtnMainAIReply34Script : MonoBehaviour
{
    /// <summary>
    /// Unity sends OnMouseOver on every frame while the pointer is over this object's collider, so
    /// the blue is set again each frame. The object needs a Collider for any of these mouse
    /// messages to arrive.
    /// </summary>
    public void OnMouseOver()
    {
        // GameObject.Find only finds active objects by name. If "areaContainer" is missing or
        // inactive it returns null, and the GetComponent call on the next line throws.
        GameObject _AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables _globalVariables = _AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript _getObjectScript = _AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript _textUpdateScript = _getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        
        // Color something else
        GameObject _buttonText = _getObjectScript.GetObjectConversation("areaConversationMainAI3", "convMainAI34"); // Get the object by name and area
        Text _t = _buttonText.GetComponent<Text>();
        _t.color = Color.blue;
    }
    /// <summary>
    /// Unity sends OnMouseDown once, when the button is pressed over the collider, not when it is
    /// released.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject _AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables _globalVariables = _AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript _getObjectScript = _AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript _textUpdateScript = _getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject _Conversations = GameObject.Find("Conversations");
        // The "Conversations" object must be active and carry ConversationMainAI3Main, or the call
        // below fails on a null reference.
        ConversationMainAI3Main _convScript = _Conversations.GetComponent<ConversationMainAI3Main>();

        // The choice is stored before the generic call, so the shared field already holds 4 when
        // ConversationMainAI3Generic runs. The sibling classes store 5, 6 and 7; each value is the
        // last digit of the reply number (34 gives 4).
        _globalVariables.MainAI3ConversationChoice = 4;
        _convScript.ConversationMainAI3Generic();
    }

    // Unity sends OnMouseExit when the pointer leaves the collider.
    private void OnMouseExit()
    {
        OnMouseLeave();
    }

    /// <summary>
    /// OnMouseLeave is not a Unity message. It runs through OnMouseExit above, or when called
    /// directly, since it is public.
    /// </summary>
    public void OnMouseLeave() 
    {
        GameObject _AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables _globalVariables = _AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript _getObjectScript = _AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript _textUpdateScript = _getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // Color something else
        GameObject _buttonText = _getObjectScript.GetObjectConversation("areaConversationMainAI3", "convMainAI34"); // Get the object by name and area
        Text _t = _buttonText.GetComponent<Text>();
        // Black is the resting color and undoes the blue set by OnMouseOver. Because OnMouseExit
        // arrives after the last OnMouseOver frame, black is the color that remains.
        _t.color = Color.black;
    }
}


/// <summary>
/// Main AI Reply 35
/// </summary>
public class BtnMainAIReply35Script : MonoBehaviour
{
    /// <summary>
    /// Works like reply 34, but targets the item "convMainAI35" in the same area.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject _AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables _globalVariables = _AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript _getObjectScript = _AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript _textUpdateScript = _getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

       // Color something else
        GameObject _buttonText = _getObjectScript.GetObjectConversation("areaConversationMainAI3", "convMainAI35"); // Get the object by name and area
        Text _t = _buttonText.GetComponent<Text>();
        _t.color = Color.blue;
    }
    public void OnMouseDown()
    {
        GameObject _AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables _globalVariables = _AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript _getObjectScript = _AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript _textUpdateScript = _getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject _Conversations = GameObject.Find("Conversations");
        ConversationMainAI3Main _convScript = _Conversations.GetComponent<ConversationMainAI3Main>();

        // Clicking reply 35 stores 5 and then calls the shared generic step. The same
        // ConversationMainAI3Main method serves all four replies, so this field is what sets them
        // apart.
        _globalVariables.MainAI3ConversationChoice = 5;
        _convScript.ConversationMainAI3Generic();
    }

    // Unity sends OnMouseExit when the pointer leaves the collider.
    private void OnMouseExit()
    {
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject _AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables _globalVariables = _AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript _getObjectScript = _AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript _textUpdateScript = _getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // Color something else
        GameObject _buttonText = _getObjectScript.GetObjectConversation("areaConversationMainAI3", "convMainAI35"); // Get the object by name and area
        Text _t = _buttonText.GetComponent<Text>();
        _t.color = Color.black;
    }
}

/// <summary>
/// Main AI Reply 36
/// </summary>
public class BtnMainAIReply36Script : MonoBehaviour
{
    /// <summary>
    /// Works like reply 34, but targets the item "convMainAI36".
    /// </summary>
    public void OnMouseOver()
    {
        GameObject _AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables _globalVariables = _AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript _getObjectScript = _AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript _textUpdateScript = _getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        
        // Color something else
        GameObject _buttonText = _getObjectScript.GetObjectConversation("areaConversationMainAI3", "convMainAI36"); // Get the object by name and area
        Text _t = _buttonText.GetComponent<Text>();
        _t.color = Color.blue;
    }
    public void OnMouseDown()
    {
        GameObject _AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables _globalVariables = _AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript _getObjectScript = _AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript _textUpdateScript = _getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject _Conversations = GameObject.Find("Conversations");
        ConversationMainAI3Main _convScript = _Conversations.GetComponent<ConversationMainAI3Main>();

        // Reply 36 stores 6, then calls the same generic step.
        _globalVariables.MainAI3ConversationChoice = 6;
        _convScript.ConversationMainAI3Generic();
    }

    // Unity sends OnMouseExit when the pointer leaves the collider.
    private void OnMouseExit()
    {
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject _AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables _globalVariables = _AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript _getObjectScript = _AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript _textUpdateScript = _getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // Color something else
        GameObject _buttonText = _getObjectScript.GetObjectConversation("areaConversationMainAI3", "convMainAI36"); // Get the object by name and area
        Text _t = _buttonText.GetComponent<Text>();
        _t.color = Color.black;
    }
}

/// <summary>
/// Main AI Reply 37
/// </summary>
public class BtnMainAIReply37Script : MonoBehaviour
{
    /// <summary>
    /// Works like reply 34, but targets the item "convMainAI37", the last reply in this group.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject _AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables _globalVariables = _AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript _getObjectScript = _AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript _textUpdateScript = _getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        
        // Color something else
        GameObject _buttonText = _getObjectScript.GetObjectConversation("areaConversationMainAI3", "convMainAI37"); // Get the object by name and area
        Text _t = _buttonText.GetComponent<Text>();
        _t.color = Color.blue;
    }
    public void OnMouseDown()
    {
        GameObject _AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables _globalVariables = _AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript _getObjectScript = _AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript _textUpdateScript = _getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject _Conversations = GameObject.Find("Conversations");
        ConversationMainAI3Main _convScript = _Conversations.GetComponent<ConversationMainAI3Main>();

        // Reply 37 stores 7. Another reply button would need its own class, with its own item name
        // passed to GetObjectConversation and its own choice number here.
        _globalVariables.MainAI3ConversationChoice = 7;
        _convScript.ConversationMainAI3Generic();
    }

    // Unity sends OnMouseExit when the pointer leaves the collider.
    private void OnMouseExit()
    {
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject _AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables _globalVariables = _AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript _getObjectScript = _AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript _textUpdateScript = _getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // Color something else
        GameObject _buttonText = _getObjectScript.GetObjectConversation("areaConversationMainAI3", "convMainAI37"); // Get the object by name and area
        Text _t = _buttonText.GetComponent<Text>();
        // This resets the reply to black, ready for the next hover.
        _t.color = Color.black;
    }
    
}
