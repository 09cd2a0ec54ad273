/*
 * Seven MonoBehaviour classes drive seven reply options in the main AI conversation, one class per
 * option. Each class reacts to Unity's mouse messages on its object's collider. Hovering paints
 * the matching convMainAI text object blue and leaving paints it black again. A click stores the
 * option number in GlobalVariables.MainAIConversationChoice and then runs
 * ConversationMainAIMain.ConversationMainAIGeneric. The classes keep no fields, so every handler
 * looks up areaContainer and Conversations by name through GameObject.Find, and the classes differ
 * only in the number N used for the text name convMainAIN and for the stored choice.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Handles reply option 1: hovering and leaving recolor the Text on convMainAI1, and a click
/// records choice 1. Unity only sends these mouse messages to a component whose GameObject also has
/// a Collider that the pointer can hit.
/// </summary>
public class BtnMainAIReply1Script : MonoBehaviour {

    // Unity sends OnMouseExit when the pointer leaves the collider.
    private void OnMouseExit() {
        // Routing the exit message here keeps the reset to black in one public method, which other
        // code can also call directly.
        OnMouseLeave();
    }

    /// <summary>
    /// Unity calls OnMouseOver on every frame the pointer stays over the collider, so the lookups
    /// and the color write below repeat each frame rather than running once on entry. Writing blue
    /// again has no visible effect because the value is already blue.
    /// </summary>
    public void OnMouseOver() {

        // GameObject.Find returns null when no active object has this name, and the GetComponent
        // calls below would then throw NullReferenceException, so the highlight depends on this
        // object existing and being active.
        GameObject areaContainer = GameObject.Find("areaContainer");
        // Conversations is needed here only to fetch LoadPhraseClass, but a null result would
        // still throw at that GetComponent call.
        GameObject Conversations = GameObject.Find("Conversations");

        GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
        // This chain runs before the highlight, so if GetUIObject returns null, the GetComponent
        // call throws and the text never turns blue.
        TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // GetComponent returns null rather than throwing when Conversations has no
        // LoadPhraseClass, so this line alone does not stop the hover.
        LoadPhraseClass loadPhraseClassCommand = Conversations.GetComponent<LoadPhraseClass>();

        // The object to color is found by name under areaConversationMainAI rather than taken from
        // this component's own GameObject, so convMainAI1 turns blue even if the script sits on a
        // separate collider object.
        GameObject objMainAIReply1 = getObjectCommand.GetObjectConversation("areaConversationMainAI", "convMainAI1");

        //getting the text compenent of the button game object
        Text UIText = objMainAIReply1.GetComponent<Text>();
        //change color of text
        UIText.color = Color.blue;

    }

    /// <summary>
    /// Unity sends OnMouseDown once when a mouse button is pressed over the collider, not on
    /// release, so a single press triggers one conversation step.
    /// </summary>
    public void OnMouseDown() {

        // Each click repeats the scene lookups from scratch, so the handler picks up whichever
        // areaContainer is active at the time of the click.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject Conversations = GameObject.Find("Conversations");
        // The choice is written before ConversationMainAIGeneric runs, so anything reading
        // MainAIConversationChoice during that call sees 1. If Conversations lacks this component,
        // the call throws after the choice has already been stored.
        ConversationMainAIMain conversationMainAIMainCommand = Conversations.GetComponent<ConversationMainAIMain>();

        //set GlobalVariable value
        globalVariablesCommand.MainAIConversationChoice = 1;
        //run generic script
        conversationMainAIMainCommand.ConversationMainAIGeneric();

    }

    /// <summary>
    /// Restores the resting color of convMainAI1. Color.black is (0, 0, 0, 1) and Color.blue is (0,
    /// 0, 1, 1), so only the blue channel changes back and alpha stays fully opaque.
    /// </summary>
    public void OnMouseLeave() {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // Uses the same area and object names as OnMouseOver so that leaving undoes exactly what
        // hovering colored; changing one name without the other would leave a reply stuck in blue.
        GameObject objMainAIReply1 = getObjectCommand.GetObjectConversation("areaConversationMainAI", "convMainAI1");

        //getting the text compenent of the button game object
        Text UIText = objMainAIReply1.GetComponent<Text>();
        //change color of text
        UIText.color = Color.black;

    }

}

/// <summary>
/// Same pattern as the first class for reply option 2, targeting convMainAI2 and storing choice 2.
/// </summary>
public class BtnMainAIReply2Script : MonoBehaviour {

    // Unity sends OnMouseExit when the pointer leaves the collider.
    private void OnMouseExit() {
        OnMouseLeave();
    }

    /// <summary>
    /// Runs every frame while the pointer is over this collider, turning convMainAI2 blue.
    /// </summary>
    public void OnMouseOver() {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // If GetObjectConversation returns null for this name, the next GetComponent call throws
        // and the hover does nothing visible.
        GameObject objMainAIReply2 = getObjectCommand.GetObjectConversation("areaConversationMainAI", "convMainAI2");

        //getting the text compenent of the button game object
        Text UIText = objMainAIReply2.GetComponent<Text>();
        //change color of text
        UIText.color = Color.blue;

    }

    /// <summary>
    /// One press over the collider selects reply 2.
    /// </summary>
    public void OnMouseDown() {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject Conversations = GameObject.Find("Conversations");
        // Worked case: a click here sets MainAIConversationChoice to 2, overwriting any earlier
        // value such as 5 from the fifth button, and only then starts the generic conversation
        // routine.
        ConversationMainAIMain conversationMainAIMainCommand = Conversations.GetComponent<ConversationMainAIMain>();

        //set GlobalVariable value
        globalVariablesCommand.MainAIConversationChoice = 2;
        //run generic script
        conversationMainAIMainCommand.ConversationMainAIGeneric();
    }

    /// <summary>
    /// Called through OnMouseExit when the pointer leaves, setting convMainAI2 back to black.
    /// </summary>
    public void OnMouseLeave() {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject objMainAIReply2 = getObjectCommand.GetObjectConversation("areaConversationMainAI", "convMainAI2");

        //getting the text compenent of the button game object
        Text UIText = objMainAIReply2.GetComponent<Text>();
        //change color of text
        UIText.color = Color.black;
    }
}

/// <summary>
/// Reply option 3: the hover and leave handlers target convMainAI3, and a click stores choice 3.
/// </summary>
public class BtnMainAIReply3Script : MonoBehaviour {

    // Unity sends OnMouseExit when the pointer leaves the collider.
    private void OnMouseExit() {
      OnMouseLeave();
    }

    /// <summary>
    /// Repeats every frame while hovered. Each pass needs areaContainer to carry both
    /// GlobalVariables and GetObjectScript.
    /// </summary>
    public void OnMouseOver() {

      GameObject areaContainer = GameObject.Find("areaContainer");
      GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
      GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
      TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

      // The name must match an object under areaConversationMainAI, or the following GetComponent
      // call fails on a null reference.
      GameObject objMainAIReply3 = getObjectCommand.GetObjectConversation("areaConversationMainAI", "convMainAI3");

      //getting the text compenent of the button game object
      Text UIText = objMainAIReply3.GetComponent<Text>();
      //change color of text
      UIText.color = Color.blue;

    }

    /// <summary>
    /// Selects reply 3 on the press over this collider.
    /// </summary>
    public void OnMouseDown() {

      GameObject areaContainer = GameObject.Find("areaContainer");
      GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
      GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
      TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

      GameObject Conversations = GameObject.Find("Conversations");
      // The component is fetched before the choice is written, so a missing Conversations object
      // throws at this line and leaves the previous choice unchanged.
      ConversationMainAIMain conversationMainAIMainCommand = Conversations.GetComponent<ConversationMainAIMain>();

      //set GlobalVariable value
      globalVariablesCommand.MainAIConversationChoice = 3;
      //run generic script
      conversationMainAIMainCommand.ConversationMainAIGeneric();

    }

    /// <summary>
    /// Puts convMainAI3 back to black once the pointer has left the collider.
    /// </summary>
    public void OnMouseLeave() {

      GameObject areaContainer = GameObject.Find("areaContainer");
      GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
      GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
      TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

      GameObject objMainAIReply3 = getObjectCommand.GetObjectConversation("areaConversationMainAI", "convMainAI3");

      //getting the text compenent of the button game object
      Text UIText = objMainAIReply3.GetComponent<Text>();
      //change color of text
      UIText.color = Color.black;

    }

}

/// <summary>
/// Reply option 4: targets convMainAI4 and stores choice 4 on click.
/// </summary>
public class BtnMainAIReply4Script : MonoBehaviour {

    // Unity sends OnMouseExit when the pointer leaves the collider.
    private void OnMouseExit() {
      OnMouseLeave();
    }

    /// <summary>
    /// Per-frame hover handler that colors convMainAI4 blue.
    /// </summary>
    public void OnMouseOver() {

      GameObject areaContainer = GameObject.Find("areaContainer");
      GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
      GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
      TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

      // The number in this name must match the choice value stored in OnMouseDown, or the
      // highlighted reply and the selected reply would differ.
      GameObject objMainAIReply4 = getObjectCommand.GetObjectConversation("areaConversationMainAI", "convMainAI4");

      //getting the text compenent of the button game object
      Text UIText = objMainAIReply4.GetComponent<Text>();
      //change color of text
      UIText.color = Color.blue;

    }

    /// <summary>
    /// Selects reply 4 when a mouse button is pressed over the collider.
    /// </summary>
    public void OnMouseDown() {

      GameObject areaContainer = GameObject.Find("areaContainer");
      GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
      GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
      TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

      GameObject Conversations = GameObject.Find("Conversations");
      // The choice value 4 is set before the generic routine is invoked, so that routine runs with
      // this option selected.
      ConversationMainAIMain conversationMainAIMainCommand = Conversations.GetComponent<ConversationMainAIMain>();

      //set GlobalVariable value
      globalVariablesCommand.MainAIConversationChoice = 4;
      //run generic script
      conversationMainAIMainCommand.ConversationMainAIGeneric();

    }

    /// <summary>
    /// Leave handler for reply 4, reached from OnMouseExit.
    /// </summary>
    public void OnMouseLeave() {

      GameObject areaContainer = GameObject.Find("areaContainer");
      GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
      GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
      TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

      GameObject objMainAIReply4 = getObjectCommand.GetObjectConversation("areaConversationMainAI", "convMainAI4");

      //getting the text compenent of the button game object
      Text UIText = objMainAIReply4.GetComponent<Text>();
      //change color of text
      UIText.color = Color.black;

    }
}

/// <summary>
/// Reply option 5: targets convMainAI5 and stores choice 5 on click.
/// </summary>
public class BtnMainAIReply5Script : MonoBehaviour {

    // Unity sends OnMouseExit when the pointer leaves the collider.
    private void OnMouseExit() {
      OnMouseLeave();
    }

    /// <summary>
    /// While the pointer rests on this collider, convMainAI5 is kept blue on every frame.
    /// </summary>
    public void OnMouseOver() {

      GameObject areaContainer = GameObject.Find("areaContainer");
      GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
      GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
      TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

      // Found again on every frame instead of being cached, so a renamed or removed text object
      // breaks the hover at once.
      GameObject objMainAIReply5 = getObjectCommand.GetObjectConversation("areaConversationMainAI", "convMainAI5");

      //getting the text compenent of the button game object
      Text UIText = objMainAIReply5.GetComponent<Text>();
      //change color of text
      UIText.color = Color.blue;

    }

    /// <summary>
    /// Selects reply 5 on the press.
    /// </summary>
    public void OnMouseDown() {

      GameObject areaContainer = GameObject.Find("areaContainer");
      GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
      GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
      TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

      GameObject Conversations = GameObject.Find("Conversations");
      // Choice 5 is written before ConversationMainAIGeneric is called, so that call sees 5.
      ConversationMainAIMain conversationMainAIMainCommand = Conversations.GetComponent<ConversationMainAIMain>();

      //set GlobalVariable value
      globalVariablesCommand.MainAIConversationChoice = 5;
      //run generic script
      conversationMainAIMainCommand.ConversationMainAIGeneric();

    }

    /// <summary>
    /// Returns convMainAI5 to black after the pointer leaves.
    /// </summary>
    public void OnMouseLeave() {

      GameObject areaContainer = GameObject.Find("areaContainer");
      GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
      GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
      TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

      GameObject objMainAIReply5 = getObjectCommand.GetObjectConversation("areaConversationMainAI", "convMainAI5");

      //getting the text compenent of the button game object
      Text UIText = objMainAIReply5.GetComponent<Text>();
      //change color of text
      UIText.color = Color.black;

    }
}

/// <summary>
/// Reply option 6: targets convMainAI6 and stores choice 6 on click.
/// </summary>
public class BtnMainAIReply6Script : MonoBehaviour {

    // Unity sends OnMouseExit when the pointer leaves the collider.
    private void OnMouseExit() {
      OnMouseLeave();
    }

    /// <summary>
    /// Per-frame hover highlight for convMainAI6.
    /// </summary>
    public void OnMouseOver() {

      GameObject areaContainer = GameObject.Find("areaContainer");
      GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
      GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
      TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

      // The name convMainAI6 is paired with choice 6 in OnMouseDown below; keep the two numbers in
      // step.
      GameObject objMainAIReply6 = getObjectCommand.GetObjectConversation("areaConversationMainAI", "convMainAI6");

      //getting the text compenent of the button game object
      Text UIText = objMainAIReply6.GetComponent<Text>();
      //change color of text
      UIText.color = Color.blue;

    }

    /// <summary>
    /// Selects reply 6 when the collider is pressed.
    /// </summary>
    public void OnMouseDown() {

      GameObject areaContainer = GameObject.Find("areaContainer");
      GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
      GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
      TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

      GameObject Conversations = GameObject.Find("Conversations");
      // Choice 6 is set first, then the generic routine runs. A missing ConversationMainAIMain
      // throws after the value is stored.
      ConversationMainAIMain conversationMainAIMainCommand = Conversations.GetComponent<ConversationMainAIMain>();

      //set GlobalVariable value
      globalVariablesCommand.MainAIConversationChoice = 6;
      //run generic script
      conversationMainAIMainCommand.ConversationMainAIGeneric();

    }

    /// <summary>
    /// Leave handler that resets convMainAI6 to black.
    /// </summary>
    public void OnMouseLeave() {

      GameObject areaContainer = GameObject.Find("areaContainer");
      GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
      GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
      TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

      GameObject objMainAIReply6 = getObjectCommand.GetObjectConversation("areaConversationMainAI", "convMainAI6");

      //getting the text compenent of the button game object
      Text UIText = objMainAIReply6.GetComponent<Text>();
      //change color of text
      UIText.color = Color.black;

    }
}

/// <summary>
/// Reply option 7, the last of the set: targets convMainAI7 and stores choice 7 on click.
/// </summary>
public class BtnMainAIReply7Script : MonoBehaviour {

    // Unity sends OnMouseExit when the pointer leaves the collider.
    private void OnMouseExit() {
      OnMouseLeave();
    }

    /// <summary>
    /// Keeps convMainAI7 blue on every frame that the pointer stays over the collider.
    /// </summary>
    public void OnMouseOver() {

      GameObject areaContainer = GameObject.Find("areaContainer");
      GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
      GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
      TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

      // Needs a convMainAI7 object under areaConversationMainAI; otherwise the GetComponent call
      // below throws.
      GameObject objMainAIReply7 = getObjectCommand.GetObjectConversation("areaConversationMainAI", "convMainAI7");

      //getting the text compenent of the button game object
      Text UIText = objMainAIReply7.GetComponent<Text>();
      //change color of text
      UIText.color = Color.blue;

    }

    /// <summary>
    /// Selects reply 7 on the press over this collider.
    /// </summary>
    public void OnMouseDown() {

      GameObject areaContainer = GameObject.Find("areaContainer");
      GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
      GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
      TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

      GameObject Conversations = GameObject.Find("Conversations");
      // Choice 7 is stored before ConversationMainAIGeneric runs, matching the order used by the
      // other six buttons.
      ConversationMainAIMain conversationMainAIMainCommand = Conversations.GetComponent<ConversationMainAIMain>();

      //set GlobalVariable value
      globalVariablesCommand.MainAIConversationChoice = 7;
      //run generic script
      conversationMainAIMainCommand.ConversationMainAIGeneric();

    }

    /// <summary>
    /// Restores convMainAI7 to black when the pointer leaves, undoing the hover color set in
    /// OnMouseOver.
    /// </summary>
    public void OnMouseLeave() {

      GameObject areaContainer = GameObject.Find("areaContainer");
      GlobalVariables globalVariablesCommand = areaContainer.GetComponent<GlobalVariables>();
      GetObjectScript getObjectCommand = areaContainer.GetComponent<GetObjectScript>();
      TextUpdateScript textUpdateScriptCommand = getObjectCommand.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

      GameObject objMainAIReply7 = getObjectCommand.GetObjectConversation("areaConversationMainAI", "convMainAI7");

      //getting the text compenent of the button game object
      Text UIText = objMainAIReply7.GetComponent<Text>();
      //change color of text
      UIText.color = Color.black;

    }
}
