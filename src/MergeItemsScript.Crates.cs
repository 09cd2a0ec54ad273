/*
 * Item combination handlers. Each method named by joining two item ids takes those two items out
 * of the inventory and adds the combined result, and most also show a line of text through the
 * TextUpdateScript on lblTextOutput and refresh the inventory view. Every removal is followed by
 * lowering last_inventory by one, and no addition here changes it. Crates move through stages:
 * barbell discs add weight (large to heavy to very heavy, wired to wired heavy to wired very
 * heavy), and a mini bomb turns a heavy or very heavy crate into its wired form. The rejuvinator
 * and wood dust pair runs in two calls joined by a 5.5 second Invoke, with the cursor locked in
 * between.
 */
using UnityEngine;

//A variety of scripts that are attached to the common scripts (nongame-singular add-on)

public partial class MergeItemsScript : MonoBehaviour
{

	//Aggregation of Items (Expansion)

	//Crates
	public void itm_large_crateitm_barbell_disc1() {

		// The same lookup block opens every method in this file. areaContainer, Common_Sounds and
		// Inventory are found by name on each call and used with no null check, so all three must
		// be in the scene, and lblTextOutput must carry a TextUpdateScript.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GameObject inventory = GameObject.Find("Inventory");
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual inventoryvisual = inventory.GetComponent<InventoryVisual>();

		textUpdateScript.ShowTextOutput("Let's make this box sturdier!");

		// Worked count: with last_inventory at 6 before the combine, the two removals bring it to
		// 4. The heavy crate is added after both removals, and the counter is not raised for it.
		inventoryActions.RemoveItemFromInventory("itm_large_crate");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.RemoveItemFromInventory("itm_barbell_disc1");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.AddItemToInventory("itm_heavy_crate");

		// RefreshInventory runs after all three changes, so the view shows the heavy crate in
		// place of the two consumed items.
		inventoryvisual.RefreshInventory();
	}

	/// <summary>
	/// Same steps as the first disc method. Both barbell discs turn a large crate into the same
	/// itm_heavy_crate, so either disc can be used.
	/// </summary>
	public void itm_large_crateitm_barbell_disc2() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GameObject inventory = GameObject.Find("Inventory");
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual inventoryvisual = inventory.GetComponent<InventoryVisual>();

		textUpdateScript.ShowTextOutput("Let's make this box sturdier!");

		inventoryActions.RemoveItemFromInventory("itm_large_crate");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.RemoveItemFromInventory("itm_barbell_disc2");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.AddItemToInventory("itm_heavy_crate");

		inventoryvisual.RefreshInventory();
	}

	/// <summary>
	/// A heavy crate and a mini bomb give itm_wired_heavy_crate. A wired crate plus either disc
	/// gives the same item, so the bomb and the first weight can be added in either order.
	/// </summary>
	public void itm_heavy_crateitm_mini_bomb() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GameObject inventory = GameObject.Find("Inventory");
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual inventoryvisual = inventory.GetComponent<InventoryVisual>();

		textUpdateScript.ShowTextOutput("I think putting a bomb inside this crate might help me later!");

		inventoryActions.RemoveItemFromInventory("itm_heavy_crate");
		// Both consumed items are removed, each followed by its own decrement, before the wired
		// crate is added. The text shown is the same as in the very heavy crate and bomb combine.
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.RemoveItemFromInventory("itm_mini_bomb");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.AddItemToInventory("itm_wired_heavy_crate");

		inventoryvisual.RefreshInventory();
	}

	/// <summary>
	/// Second weight step: a heavy crate plus the first disc becomes itm_very_heavy_crate. With
	/// last_inventory at 3 before the combine, it ends at 1.
	/// </summary>
	public void itm_heavy_crateitm_barbell_disc1() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GameObject inventory = GameObject.Find("Inventory");
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual inventoryvisual = inventory.GetComponent<InventoryVisual>();

		textUpdateScript.ShowTextOutput("Let's add even more weight!");

		inventoryActions.RemoveItemFromInventory("itm_heavy_crate");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.RemoveItemFromInventory("itm_barbell_disc1");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.AddItemToInventory("itm_very_heavy_crate");

		inventoryvisual.RefreshInventory();
	}

	/// <summary>
	/// Second disc version of the step above, with identical results. A change to one of these
	/// pairs usually belongs in the other as well.
	/// </summary>
	public void itm_heavy_crateitm_barbell_disc2() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GameObject inventory = GameObject.Find("Inventory");
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual inventoryvisual = inventory.GetComponent<InventoryVisual>();

		textUpdateScript.ShowTextOutput("Let's add even more weight!");

		inventoryActions.RemoveItemFromInventory("itm_heavy_crate");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.RemoveItemFromInventory("itm_barbell_disc2");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.AddItemToInventory("itm_very_heavy_crate");

		inventoryvisual.RefreshInventory();
	}

	/// <summary>
	/// A wired crate plus a disc gives itm_wired_heavy_crate. This is the same result as heavy
	/// crate plus mini bomb, so the two routes meet at one item.
	/// </summary>
	public void itm_wired_crateitm_barbell_disc1() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GameObject inventory = GameObject.Find("Inventory");
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual inventoryvisual = inventory.GetComponent<InventoryVisual>();

		textUpdateScript.ShowTextOutput("Let's make this box sturdier!");

		inventoryActions.RemoveItemFromInventory("itm_wired_crate");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.RemoveItemFromInventory("itm_barbell_disc1");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.AddItemToInventory("itm_wired_heavy_crate");

		inventoryvisual.RefreshInventory();
	}

	/// <summary>
	/// Second disc version of the wired crate step. It removes itm_wired_crate and
	/// itm_barbell_disc2, then adds itm_wired_heavy_crate.
	/// </summary>
	public void itm_wired_crateitm_barbell_disc2() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GameObject inventory = GameObject.Find("Inventory");
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual inventoryvisual = inventory.GetComponent<InventoryVisual>();

		textUpdateScript.ShowTextOutput("Let's make this box sturdier!");

		inventoryActions.RemoveItemFromInventory("itm_wired_crate");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.RemoveItemFromInventory("itm_barbell_disc2");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.AddItemToInventory("itm_wired_heavy_crate");

		inventoryvisual.RefreshInventory();
	}

	/// <summary>
	/// The bomb can still go in after both weights: a very heavy crate and a mini bomb give
	/// itm_wired_very_heavy_crate, the final crate stage.
	/// </summary>
	public void itm_very_heavy_crateitm_mini_bomb() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GameObject inventory = GameObject.Find("Inventory");
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual inventoryvisual = inventory.GetComponent<InventoryVisual>();

		textUpdateScript.ShowTextOutput("I think putting a bomb inside this crate might help me later!");

		inventoryActions.RemoveItemFromInventory("itm_very_heavy_crate");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.RemoveItemFromInventory("itm_mini_bomb");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.AddItemToInventory("itm_wired_very_heavy_crate");

		inventoryvisual.RefreshInventory();
	}

	//Heavy crates
	public void itm_wired_heavy_crateitm_barbell_disc1() {

		// Last weight step for the wired line: a wired heavy crate plus a disc gives
		// itm_wired_very_heavy_crate, the same item as very heavy crate plus mini bomb.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GameObject inventory = GameObject.Find("Inventory");
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual inventoryvisual = inventory.GetComponent<InventoryVisual>();

		textUpdateScript.ShowTextOutput("Let's add even more weight!");

		inventoryActions.RemoveItemFromInventory("itm_wired_heavy_crate");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.RemoveItemFromInventory("itm_barbell_disc1");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.AddItemToInventory("itm_wired_very_heavy_crate");

		inventoryvisual.RefreshInventory();
	}

	/// <summary>
	/// Second disc version of the step above. Its lookups come in a slightly different order, but
	/// the removals, decrements and result are the same.
	/// </summary>
	public void itm_wired_heavy_crateitm_barbell_disc2() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
		GameObject inventory = GameObject.Find("Inventory");
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual inventoryvisual = inventory.GetComponent<InventoryVisual>();

		textUpdateScript.ShowTextOutput("Let's add even more weight!");

		inventoryActions.RemoveItemFromInventory("itm_wired_heavy_crate");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.RemoveItemFromInventory("itm_barbell_disc2");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.AddItemToInventory("itm_wired_very_heavy_crate");

		inventoryvisual.RefreshInventory();
	}

	//Cat
	public void itm_catitm_pet_control_collar() {

		// Not a crate: itm_cat and itm_pet_control_collar become itm_mind_controlled_cat, with the
		// usual two removals, two decrements and one addition.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GameObject inventory = GameObject.Find("Inventory");
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual inventoryvisual = inventory.GetComponent<InventoryVisual>();

		textUpdateScript.ShowTextOutput("This will make Achiles obey me");

		inventoryActions.RemoveItemFromInventory("itm_cat");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.RemoveItemFromInventory("itm_pet_control_collar");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.AddItemToInventory("itm_mind_controlled_cat");

		inventoryvisual.RefreshInventory();
	}

	/// <summary>
	/// Two items are consumed and three are added. With last_inventory at 5 before the combine, it
	/// falls to 3 even though three items are added afterwards.
	/// </summary>
	public void itm_strongboxitm_skeleton_key() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GameObject inventory = GameObject.Find("Inventory");
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual inventoryvisual = inventory.GetComponent<InventoryVisual>();

		textUpdateScript.ShowTextOutput("Skeleton key bypassed strongbox security systems!");

		inventoryActions.RemoveItemFromInventory("itm_strongbox");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.RemoveItemFromInventory("itm_skeleton_key");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.AddItemToInventory("itm_harigol");
		inventoryActions.AddItemToInventory("itm_oblivion");
		inventoryActions.AddItemToInventory("itm_sedative");

		inventoryvisual.RefreshInventory();
		// ActionsReset runs after the refresh here and in the other non-crate combines below; the
		// crate combines above do not call it.
		inventoryvisual.ActionsReset();
	}

	/// <summary>
	/// The work is split over two calls. This one only plays sndLiquid1, hides and locks the
	/// cursor, and schedules the item swap; no item is removed until RejuvenatorPouredOnWoodDust
	/// runs 5.5 seconds later.
	/// </summary>
	public void itm_rejuvinatoritm_wood_dust() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GameObject inventory = GameObject.Find("Inventory");
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual inventoryvisual = inventory.GetComponent<InventoryVisual>();

		defineAllAudioScript.PlaySoundOrVoice("sndLiquid1");
		// The string must match RejuvenatorPouredOnWoodDust exactly, since Invoke finds the method
		// on this component by name. If that call never runs, the cursor stays locked and hidden.
		Invoke("RejuvenatorPouredOnWoodDust", 5.5f);

		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = false;
	}

	/// <summary>
	/// itm_microscheme and itm_small_computer become itm_super_computer, followed by a refresh and
	/// ActionsReset, the same closing steps as the strongbox combine.
	/// </summary>
	public void itm_microschemeitm_small_computer() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GameObject inventory = GameObject.Find("Inventory");
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual inventoryvisual = inventory.GetComponent<InventoryVisual>();

		textUpdateScript.ShowTextOutput("Let's see if I can make Main AI work with this computer");

		inventoryActions.RemoveItemFromInventory("itm_microscheme");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.RemoveItemFromInventory("itm_small_computer");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.AddItemToInventory("itm_super_computer");

		inventoryvisual.RefreshInventory();
		inventoryvisual.ActionsReset();
	}

	/// <summary>
	/// Second half of the rejuvinator combine, called only through the Invoke above. It gives the
	/// cursor back first, then removes itm_rejuvinator and itm_wood_dust, each with its own
	/// decrement, and adds itm_plant_mass.
	/// </summary>
	public void RejuvenatorPouredOnWoodDust() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GameObject inventory = GameObject.Find("Inventory");
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual inventoryvisual = inventory.GetComponent<InventoryVisual>();

		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;

		textUpdateScript.ShowTextOutput("Wow! This liquid turned wood dust to some kind of organic mass!");

		inventoryActions.RemoveItemFromInventory("itm_rejuvinator");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.RemoveItemFromInventory("itm_wood_dust");
		globalVariables.last_inventory = globalVariables.last_inventory - 1;

		inventoryActions.AddItemToInventory("itm_plant_mass");

		inventoryvisual.RefreshInventory();
		// ActionsReset follows the refresh, matching the other two-step and non-crate combines.
		inventoryvisual.ActionsReset();
	}
}
