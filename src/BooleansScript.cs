/*
 * Answers yes/no questions about game state by reading GlobalVariables on the object named
 * areaContainer. It can tell whether a story element was reached and whether an item id is carried
 * in the inventory or in the two suit slots. It can also tell whether a light source is carried in
 * the place that fits the SpacesuitOn story element. Each check finds areaContainer again on every
 * call instead of caching it.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class BooleansScript : MonoBehaviour
{
    //Check if Story Elements Exist
    public bool CheckStoryElements(string This)
    {
        GameObject areaContainer;
        areaContainer = GameObject.Find("areaContainer");
        GlobalVariables thisGlobalVariables = areaContainer.GetComponent<GlobalVariables>();

        if(thisGlobalVariables.StoryElements.Contains(This))
        {
            return true;
        }
        return false;
    }

    //Check if Item Simple exists in Inventory
    public bool CheckIfItemInInventory(string This)
    {
        GameObject areaContainer;
        areaContainer = GameObject.Find("areaContainer");
        GlobalVariables thisGlobalVariables = areaContainer.GetComponent<GlobalVariables>();

        List<string> itemList = new List<string>();

        // Copies every inventory_id entry into a list so that Contains can test it; an empty array
        // gives false.
        for (int i = 0; i < thisGlobalVariables.inventory_id.Length; i++)
        {
            itemList.Add(thisGlobalVariables.inventory_id[i]);
        }

        if(itemList.Contains(This))
        {
            return true;
        }

        return false;
    }

    //Check if Item Suit from Suit Inventory
    public bool CheckIfItemInSuit(string This)
    {
        GameObject areaContainer;
        areaContainer = GameObject.Find("areaContainer");
        GlobalVariables thisGlobalVariables = areaContainer.GetComponent<GlobalVariables>();

        List<string> itemList = new List<string>();
        // Only the first two suit slots are checked, and an inventory_suit_id with fewer than two
        // entries throws here.
        itemList.Add(thisGlobalVariables.inventory_suit_id[0]);
        itemList.Add(thisGlobalVariables.inventory_suit_id[1]);

        if (itemList.Contains(This))
        {
            return true;
        }

        return false;
    }

    //HaveLightSource
    public bool HaveLightSource()
    {
        GameObject areaContainer;
        areaContainer = GameObject.Find("areaContainer");
        // Its own checks are reached through the BooleansScript on areaContainer, not through this
        // instance. The two blocks below test the same story element with opposite results, so
        // only one of them runs: without the suit the inventory is searched, and with it the suit
        // slots are searched, each for the same four item ids.
        BooleansScript thisBooleans = areaContainer.GetComponent<BooleansScript>();

        //(Player has light source in inventory)
        if (thisBooleans.CheckStoryElements("SpacesuitOn") == false)
        {
            if (thisBooleans.CheckIfItemInInventory("itm_emergency_lamp") == true ||
                thisBooleans.CheckIfItemInInventory("itm_flashlight") == true ||
                thisBooleans.CheckIfItemInInventory("itm_flashlight_band") == true ||
                thisBooleans.CheckIfItemInInventory("itm_flashlight_with_rope") == true)
            {
                return true;
            }
        }

        //(Player has light source in suit)
        if (thisBooleans.CheckStoryElements("SpacesuitOn") == true)
        {
            if (thisBooleans.CheckIfItemInSuit("itm_emergency_lamp") == true ||
               thisBooleans.CheckIfItemInSuit("itm_flashlight") == true ||
               thisBooleans.CheckIfItemInSuit("itm_flashlight_band") == true ||
               thisBooleans.CheckIfItemInSuit("itm_flashlight_with_rope") == true)
            {
                return true;
            }
        }

        return false;
    }
}
