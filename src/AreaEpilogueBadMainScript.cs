/*
 * Runs the closing conversation for this ending. LoadMe only schedules tmrLastConversation two
 * seconds later. That method then looks up the shared scene objects by name, prepares and starts
 * the conversation, frees the cursor, and finally strips and redraws the inventory.
 */
using UnityEngine;
using UnityEngine.Events;

public class AreaEpilogueBadMainScript : MonoBehaviour
{
	public void LoadMe()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables areaGlobal = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

		// Invoke finds the method by its string name, so renaming tmrLastConversation without
		// changing this string makes the delayed call silently not happen.
		Invoke("tmrLastConversation", 2.0f);
	}
	
	public void tmrLastConversation()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GlobalVariables areaGlobal = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();

		GameObject eventSystem = GameObject.Find("Conversations");
		LoadPhraseClass loadPhraseClass = eventSystem.GetComponent<LoadPhraseClass>();
		ConversationEpilogueBadMain conversationEpilogueBadMainScript = eventSystem.GetComponent<ConversationEpilogueBadMain>();
		// Runs before StartConversation receives areaGlobal.EpilogueBadConversation, and the
		// conversation starts at node "0".
		conversationEpilogueBadMainScript.DefineEpilogueBadTextConversation();
		// Leaves the cursor free and visible for the rest of this sequence; nothing in this class
		// locks it again.
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		loadPhraseClass.StartConversation("areaConversationEpilogueBad", "0", areaGlobal.EpilogueBadConversation);
		//inventory
		inventoryActions.TemporaryLoseItems();
		// RefreshInventory follows TemporaryLoseItems so the shown inventory matches its new
		// contents, and ActionsReset comes last.
		inventoryVisual.RefreshInventory();
		inventoryVisual.ActionsReset();


	}
}
