/*
 * Starts the good epilogue in two steps: LoadMe only schedules tmrLastConversation two seconds
 * ahead through Unity's Invoke. That method then finds the shared scene objects by name, defines
 * the epilogue conversation, frees the cursor and starts the conversation, and finally takes items
 * from the inventory and redraws it.
 */
using UnityEngine;

public class AreaEpilogueGoodMainScript : MonoBehaviour {


    public void LoadMe() {


        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables ctlGlobal = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ctlAreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript ctlGet = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript ctlTextUpdate = ctlGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript ctlBooleans = areaContainer.GetComponent<BooleansScript>();


        // Invoke finds the method by this name string, so renaming tmrLastConversation without
        // changing the literal stops the conversation from ever starting; the delay is two
        // seconds.
        Invoke("tmrLastConversation",2);

    }

    public void tmrLastConversation() {
     
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GlobalVariables ctlGlobal = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ctlAreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript ctlGet = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript ctlTextUpdate = ctlGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript ctlBooleans = areaContainer.GetComponent<BooleansScript>();
        InventoryActions ctlInventoryActions = Inventory.GetComponent<InventoryActions>();
        InventoryVisual ctlInventoryVisual = Inventory.GetComponent<InventoryVisual>();

        GameObject Conversations = GameObject.Find("Conversations");
        LoadPhraseClass ctlLoadPhrase = Conversations.GetComponent<LoadPhraseClass>();
        ConversationEpilogueGoodMain ctlGood = Conversations.GetComponent<ConversationEpilogueGoodMain>();

        // Defines the conversation text first, because StartConversation below is handed
        // ctlGlobal.EpilogueGoodConversation; keep this call ahead of it.
        ctlGood.DefineEpilogueGoodTextConversation();



        // Unlocks and shows the cursor for the conversation that starts next.
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;

        ctlLoadPhrase.StartConversation("areaConversationEpilogueGood","10",ctlGlobal.EpilogueGoodConversation);

        // RefreshInventory follows TemporaryLoseItems so the drawn inventory matches the changed
        // one, and ActionsReset runs last.
        ctlInventoryActions.TemporaryLoseItems();
        ctlInventoryVisual.RefreshInventory();

        ctlInventoryVisual.ActionsReset();

    }
}
