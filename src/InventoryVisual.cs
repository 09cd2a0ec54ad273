/*
 * Redraws the inventory panel from the shared item arrays in GlobalVariables and resets the verb
 * selection. RefreshInventory hides every child of the "Inventory" object. It then shows either
 * the five regular slots of the current InventoryLayer or the two suit slots, depending on the
 * "SpacesuitOn" flag. Each shown slot finds its item id in ItemsList to get an inventory_path and
 * copies that image's sprite into the slot image. ActionsReset returns Act to "Examine" and clears
 * highlights and suit selections; InventoryGeneric calls it after Take and after a merge attempt.
 */
using UnityEngine;
using UnityEngine.UI;

public class InventoryVisual : MonoBehaviour
{
    //Inventory Visual

    public void RefreshInventory()
    {
        GameObject areaContainerGameObject = GameObject.Find("areaContainer");
        BooleansScript booleansScript = areaContainerGameObject.GetComponent<BooleansScript>();
        GameObject inventoryGameObject = GameObject.Find("Inventory");
        InventoryActions inventoryScript = inventoryGameObject.GetComponent<InventoryActions>();

        // HideInventory must run first. The Show methods only reactivate slots of the current
        // mode, so the widgets of the other mode stay hidden.
        if (!booleansScript.CheckStoryElements("SpacesuitOn"))
        {
            HideInventory();
            ShowInventory1();
            ShowInventory2();
            ShowInventory3();
            ShowInventory4();
            ShowInventory5();
        }
        else
        {
            HideInventory();
            ShowSuitInventory();
        }
    }

    /// <summary>
    /// Deactivates each direct child of "Inventory". In Unity an inactive parent also hides its
    /// children, so everything under those children disappears too.
    /// </summary>
    public void HideInventory()
    {
        GameObject inventoryButtonsGameObject = GameObject.Find("Inventory");
        foreach (Transform child in inventoryButtonsGameObject.transform)
        {
            child.gameObject.SetActive(false);
        }
    }

    public void ShowSuitInventory()
    {
        var areaContainerGameObject = GameObject.Find("areaContainer");
        GlobalVariables globalScript = areaContainerGameObject.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainerGameObject.GetComponent<GetObjectScript>();
        var inventoryGameObject = GameObject.Find("Inventory");
        InventoryActions inventoryActionsScript = inventoryGameObject.GetComponent<InventoryActions>();
        DefineItemScript defineItemScript = inventoryGameObject.GetComponent<DefineItemScript>();

        var imgInventorySuit1 = getObjectScript.GetUIObject("imgInventorySuit1");
        var imgInventorySuit2 = getObjectScript.GetUIObject("imgInventorySuit2");
        var btnInventorySuit1 = getObjectScript.GetUIObject("btnInventorySuit1");
        var btnInventorySuit2 = getObjectScript.GetUIObject("btnInventorySuit2");

        // Suit slot 0: a non-empty id shows both the image and its button, while an empty id hides
        // both.
        if (globalScript.inventory_suit_id[0] != string.Empty)
        {
            imgInventorySuit1.SetActive(true);
            Image newSprite = imgInventorySuit1.GetComponent<Image>();
            // The blank image is the default, so the slot still gets a sprite when no ItemsList
            // entry matches its id.
            Image imageToAdd = getObjectScript.GetInventoryImage("imgItemBlank").GetComponent<Image>(); // allow it to not break 
            // The loop has no break, so if several entries share the id, the last one's image
            // wins.
            foreach (Item itemObj in globalScript.ItemsList)
            {
                if (itemObj.id == globalScript.inventory_suit_id[0])
                {
                    imageToAdd = getObjectScript.GetInventoryImage(itemObj.inventory_path).GetComponent<Image>();
                }
            }
            // If the found object has no Image component, the sprite is left unchanged and the id
            // is logged.
            if (imageToAdd != null)
            {
                newSprite.sprite = imageToAdd.sprite;
                btnInventorySuit1.SetActive(true);
                imgInventorySuit1.SetActive(true);
            }
            else
            {
                Debug.Log(globalScript.inventory_suit_id[0]);
            }
        }
        else
        {
            imgInventorySuit1.SetActive(false);
            btnInventorySuit1.SetActive(false);
        }

        // Suit slot 1 follows the same steps as slot 0, using index 1 and the second image and
        // button.
        if (globalScript.inventory_suit_id[1] != string.Empty)
        {
            imgInventorySuit2.SetActive(true);
            Image newSprite = imgInventorySuit2.GetComponent<Image>();
            Image imageToAdd = getObjectScript.GetInventoryImage("imgItemBlank").GetComponent<Image>(); // allow it to not break 
            foreach (Item itemObj in globalScript.ItemsList)
            {
                if (itemObj.id == globalScript.inventory_suit_id[1])
                {
                    imageToAdd = getObjectScript.GetInventoryImage(itemObj.inventory_path).GetComponent<Image>();
                }
            }
            if (imageToAdd != null)
            {
                newSprite.sprite = imageToAdd.sprite;
                btnInventorySuit2.SetActive(true);
                imgInventorySuit2.SetActive(true);
            }
            else
            {
                Debug.Log(globalScript.inventory_suit_id[1]);
            }
        }
        else
        {
            imgInventorySuit2.SetActive(false);
            btnInventorySuit2.SetActive(false);
        }
    }

    public void ShowInventory1()
    {
        var areaContainerGameObject = GameObject.Find("areaContainer");
        GlobalVariables globalScript = areaContainerGameObject.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainerGameObject.GetComponent<GetObjectScript>();
        var inventoryGameObject = GameObject.Find("Inventory");
        InventoryActions inventoryActionsScript = inventoryGameObject.GetComponent<InventoryActions>();
        DefineItemScript defineItemScript = inventoryGameObject.GetComponent<DefineItemScript>();

        // Regular slot k shows inventory_id[InventoryLayer*5 + k], so index 0 is never shown.
        // Layer 0 covers indices 1–5, and layer 2, slot 1 reads index 11. Only ids starting with
        // "itm" are shown; anything else, including an empty id, hides the image. Only the image
        // is toggled here, not a button.
        int inventoryIndex = globalScript.InventoryLayer * 5;
        var imgInventory1 = getObjectScript.GetUIObject("imgInventory1");
        if (globalScript.inventory_id[inventoryIndex + 1].StartsWith("itm"))
        {
            imgInventory1.SetActive(true);
            Image newSprite = imgInventory1.GetComponent<Image>();
            Image imageToAdd = getObjectScript.GetInventoryImage("imgItemBlank").GetComponent<Image>(); // allow it to not break 
            foreach (Item itemObj in globalScript.ItemsList)
            {
                if (itemObj.id == globalScript.inventory_id[inventoryIndex + 1])
                {
                    imageToAdd = getObjectScript.GetInventoryImage(itemObj.inventory_path).GetComponent<Image>();
                }
            }
            if (imageToAdd != null)
            {
                newSprite.sprite = imageToAdd.sprite;
            }
            else
            {
                Debug.Log(globalScript.inventory_id[inventoryIndex + 1]);
            }
        }
        else
        {
            imgInventory1.SetActive(false);
        }
    }

    public void ShowInventory2()
    {
        var areaContainerGameObject = GameObject.Find("areaContainer");
        GlobalVariables globalScript = areaContainerGameObject.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainerGameObject.GetComponent<GetObjectScript>();
        var inventoryGameObject = GameObject.Find("Inventory");
        InventoryActions inventoryScript = inventoryGameObject.GetComponent<InventoryActions>();

        int inventoryIndex = globalScript.InventoryLayer * 5;
        var imgInventory2 = getObjectScript.GetUIObject("imgInventory2");
        if (globalScript.inventory_id[inventoryIndex + 2].StartsWith("itm"))
        {
            imgInventory2.SetActive(true);
            Image newSprite = imgInventory2.GetComponent<Image>();
            Image imageToAdd = getObjectScript.GetInventoryImage("imgItemBlank").GetComponent<Image>(); // allow it to not break 
            // ShowInventory2 to ShowInventory5 call InventoryActions.DefineItemsList before
            // searching ItemsList. ShowInventory1 does not, so it uses ItemsList as it already is.
            inventoryScript.DefineItemsList();
            foreach (Item itemObj in globalScript.ItemsList)
            {
                if (itemObj.id == globalScript.inventory_id[inventoryIndex + 2])
                {
                    imageToAdd = getObjectScript.GetInventoryImage(itemObj.inventory_path).GetComponent<Image>();
                }
            }
            if (imageToAdd != null)
            {
                newSprite.sprite = imageToAdd.sprite;
            }
            else
            {
                Debug.Log(globalScript.inventory_id[inventoryIndex + 2]);
            }
        }
        else
        {
            imgInventory2.SetActive(false);
        }
    }

    public void ShowInventory3()
    {
        var areaContainerGameObject = GameObject.Find("areaContainer");
        GlobalVariables globalScript = areaContainerGameObject.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainerGameObject.GetComponent<GetObjectScript>();
        var inventoryGameObject = GameObject.Find("Inventory");
        InventoryActions inventoryScript = inventoryGameObject.GetComponent<InventoryActions>();

        int inventoryIndex = globalScript.InventoryLayer * 5;
        var imgInventory3 = getObjectScript.GetUIObject("imgInventory3");
        // Reads index InventoryLayer*5 + 3; for layer 1 that is index 8.
        if (globalScript.inventory_id[inventoryIndex + 3].StartsWith("itm"))
        {
            imgInventory3.SetActive(true);
            Image newSprite = imgInventory3.GetComponent<Image>();
            Image imageToAdd = getObjectScript.GetInventoryImage("imgItemBlank").GetComponent<Image>(); // allow it to not break 
            inventoryScript.DefineItemsList();
            foreach (Item itemObj in globalScript.ItemsList)
            {
                if (itemObj.id == globalScript.inventory_id[inventoryIndex + 3])
                {
                    imageToAdd = getObjectScript.GetInventoryImage(itemObj.inventory_path).GetComponent<Image>();
                }
            }
            if (imageToAdd != null)
            {
                newSprite.sprite = imageToAdd.sprite;
            }
            else
            {
                Debug.Log(globalScript.inventory_id[inventoryIndex + 3]);
            }
        }
        else
        {
            imgInventory3.SetActive(false);
        }
    }

    public void ShowInventory4()
    {
        var areaContainerGameObject = GameObject.Find("areaContainer");
        GlobalVariables globalScript = areaContainerGameObject.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainerGameObject.GetComponent<GetObjectScript>();
        var inventoryGameObject = GameObject.Find("Inventory");
        InventoryActions inventoryScript = inventoryGameObject.GetComponent<InventoryActions>();

        int inventoryIndex = globalScript.InventoryLayer * 5;
        var imgInventory4 = getObjectScript.GetUIObject("imgInventory4");
        // Reads index InventoryLayer*5 + 4; for layer 0 that is index 4.
        if (globalScript.inventory_id[inventoryIndex + 4].StartsWith("itm"))
        {
            imgInventory4.SetActive(true);
            Image newSprite = imgInventory4.GetComponent<Image>();
            Image imageToAdd = getObjectScript.GetInventoryImage("imgItemBlank").GetComponent<Image>(); // allow it to not break 
            inventoryScript.DefineItemsList();
            foreach (Item itemObj in globalScript.ItemsList)
            {
                if (itemObj.id == globalScript.inventory_id[inventoryIndex + 4])
                {
                    imageToAdd = getObjectScript.GetInventoryImage(itemObj.inventory_path).GetComponent<Image>();
                }
            }
            if (imageToAdd != null)
            {
                newSprite.sprite = imageToAdd.sprite;
            }
            else
            {
                Debug.Log(globalScript.inventory_id[inventoryIndex + 4]);
            }
        }
        else
        {
            imgInventory4.SetActive(false);
        }
    }

    public void ShowInventory5()
    {
        var areaContainerGameObject = GameObject.Find("areaContainer");
        GlobalVariables globalScript = areaContainerGameObject.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainerGameObject.GetComponent<GetObjectScript>();
        var inventoryGameObject = GameObject.Find("Inventory");
        InventoryActions inventoryScript = inventoryGameObject.GetComponent<InventoryActions>();

        int inventoryIndex = globalScript.InventoryLayer * 5;
        var imgInventory5 = getObjectScript.GetUIObject("imgInventory5");
        // Reads index InventoryLayer*5 + 5, the last slot of the layer; for layer 1 that is index
        // 10.
        if (globalScript.inventory_id[inventoryIndex + 5].StartsWith("itm"))
        {
            imgInventory5.SetActive(true);
            Image newSprite = imgInventory5.GetComponent<Image>();
            Image imageToAdd = getObjectScript.GetInventoryImage("imgItemBlank").GetComponent<Image>(); // allow it to not break 
            inventoryScript.DefineItemsList();
            foreach (Item itemObj in globalScript.ItemsList)
            {
                if (itemObj.id == globalScript.inventory_id[inventoryIndex + 5])
                {
                    imageToAdd = getObjectScript.GetInventoryImage(itemObj.inventory_path).GetComponent<Image>();
                }
            }
            if (imageToAdd != null)
            {
                newSprite.sprite = imageToAdd.sprite;
            }
            else
            {
                Debug.Log(globalScript.inventory_id[inventoryIndex + 5]);
            }
        }
        else
        {
            imgInventory5.SetActive(false);
        }
    }

    /// <summary>
    /// Returns the verb state to "Examine" and clears what Use set: action highlights, slot
    /// highlights, the saved layer and slot, and both suit selections. Only the highlight set for
    /// the current mode is switched off.
    /// </summary>
    public void ActionsReset()
    {
        var areaContainerGameObject = GameObject.Find("areaContainer");
        GlobalVariables globalScript = areaContainerGameObject.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainerGameObject.GetComponent<GetObjectScript>();
        var inventoryGameObject = GameObject.Find("Inventory");
        InventoryActions inventoryActionsScript = inventoryGameObject.GetComponent<InventoryActions>();
        BooleansScript booleansScript = areaContainerGameObject.GetComponent<BooleansScript>();
        globalScript.Act = "Examine";
        if (!booleansScript.CheckStoryElements("SpacesuitOn"))
        {
            getObjectScript.GetUIObject("imgUseActive").SetActive(false);
            getObjectScript.GetUIObject("imgTakeActive").SetActive(false);
            getObjectScript.GetUIObject("imgOpenCloseActive").SetActive(false);
            getObjectScript.GetUIObject("imgInventoryActive1").SetActive(false);
            getObjectScript.GetUIObject("imgInventoryActive2").SetActive(false);
            getObjectScript.GetUIObject("imgInventoryActive3").SetActive(false);
            getObjectScript.GetUIObject("imgInventoryActive4").SetActive(false);
            getObjectScript.GetUIObject("imgInventoryActive5").SetActive(false);
        }
        else
        {
            getObjectScript.GetUIObject("imgUseSuitActive").SetActive(false);
            getObjectScript.GetUIObject("imgTakeSuitActive").SetActive(false);
            getObjectScript.GetUIObject("imgOpenCloseSuitActive").SetActive(false);
            getObjectScript.GetUIObject("imgSuitItemSlot1").SetActive(false);
            getObjectScript.GetUIObject("imgSuitItemSlot2").SetActive(false);
        }
        // Both saved positions are set to the same value, 100000, on every reset.
        globalScript.SavedInventoryLayer = 100000;
        globalScript.saved_inventory = 100000;
        globalScript.Suit1Active = false;
        globalScript.Suit2Active = false;
        globalScript.SuitItem1Used = string.Empty;
        globalScript.SuitItem2Used = string.Empty;
    }

    /// <summary>
    /// Deactivates the inventory image named imgThis, found through
    /// GetObjectScript.GetInventoryImage.
    /// </summary>
    public void HideItem(string imgThis)
    {
        var areaContainerGameObject = GameObject.Find("areaContainer");
        GlobalVariables globalScript = areaContainerGameObject.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainerGameObject.GetComponent<GetObjectScript>();
        getObjectScript.GetInventoryImage(imgThis).SetActive(false);
    }
}
