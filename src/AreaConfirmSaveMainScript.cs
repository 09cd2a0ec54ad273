/*
 * Runs the confirm-save dialog for the five save slots. Both the cancel path and the OK path hide
 * a button image, wait half a second through Invoke, and then finish. The OK finish turns the
 * inventory, suit ids, jettison item, paused room, story elements and datapad entries in
 * GlobalVariables into one string array. It writes that array to save_N.txt for the slot in
 * GlobalVariables.SaveSlot, copies Screenshot.jpg to the slot image and switches to the game-saved
 * area. SaveSlot must be set before the OK finish runs; the BtnSave scripts set it and can also
 * call that finish directly.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

/// <summary>
/// Every method first looks up areaContainer, Inventory and Common_Sounds by name. GameObject.Find
/// returns null when no active object has that name, so the GetComponent calls that follow throw
/// unless all three are active in the scene.
/// </summary>
public class AreaConfirmSaveMainScript : MonoBehaviour {	

	/// <summary>
	/// Hides imgConfirmSaveCancel and schedules tmrConfirmSaveCancelEnd, so the confirm area stays
	/// open for half a second before it closes.
	/// </summary>
	public void tmrConfirmSaveCancelStart()
	{
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GameObject InventoryObjects = GameObject.Find("Inventory");
		GameObject all_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainerObject.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		TextUpdateScript lblTextOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainerObject.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainerObject.GetComponent<GenericPhraseScript>();
		
		DefineAllAudioScript definieAllAudioScript = all_Sounds.GetComponent<DefineAllAudioScript>();
	
		InventoryVisual inventoryVisualScript = InventoryObjects.GetComponent<InventoryVisual>();
		InventoryActions inventoryActionsScript = InventoryObjects.GetComponent<InventoryActions>();	
	
		Debug.Log("1");
		getObjectScript.GetObjectConfirmSave("imgConfirmSaveCancel").SetActive(false);			
		// Invoke finds the target by its string name on this same component, so renaming
		// tmrConfirmSaveCancelEnd without changing this string still compiles, but the closing
		// step never runs.
		Invoke("tmrConfirmSaveCancelEnd",0.5f);
	}		
	
	/// <summary>
	/// Closes the confirm area and turns the menu buttons and imgSave back on, returning to the
	/// menu without writing any file.
	/// </summary>
	public void tmrConfirmSaveCancelEnd()
	{
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GameObject InventoryObjects = GameObject.Find("Inventory");
		GameObject all_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainerObject.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		TextUpdateScript lblTextOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainerObject.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainerObject.GetComponent<GenericPhraseScript>();
		
		DefineAllAudioScript definieAllAudioScript = all_Sounds.GetComponent<DefineAllAudioScript>();
	
		InventoryVisual inventoryVisualScript = InventoryObjects.GetComponent<InventoryVisual>();
		InventoryActions inventoryActionsScript = InventoryObjects.GetComponent<InventoryActions>();	
	
		Debug.Log("2");
		areaContainerScript.DeactivateArea("areaConfirmSave");

        getObjectScript.GetObjectMenu("btnResume_Game").SetActive(true);
        getObjectScript.GetObjectMenu("btnSave_Game").SetActive(true);        
        getObjectScript.GetObjectMenu("btnLoad_Game").SetActive(true);
        getObjectScript.GetObjectMenu("btnOptions").SetActive(true);
        getObjectScript.GetObjectMenu("btnCredits").SetActive(true);
        getObjectScript.GetObjectMenu("btnQuit").SetActive(true);
        getObjectScript.GetObjectMenu("imgSave").SetActive(true);		

	}	
	
	/// <summary>
	/// Uses the same half-second pause as the cancel path, but hides imgConfirmSaveOk and ends in
	/// tmrConfirmSaveOkEnd, which does the write.
	/// </summary>
	public void tmrConfirmSaveOkStart()
	{
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GameObject InventoryObjects = GameObject.Find("Inventory");
		GameObject all_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainerObject.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		TextUpdateScript lblTextOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainerObject.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainerObject.GetComponent<GenericPhraseScript>();
		
		DefineAllAudioScript definieAllAudioScript = all_Sounds.GetComponent<DefineAllAudioScript>();
	
		InventoryVisual inventoryVisualScript = InventoryObjects.GetComponent<InventoryVisual>();
		InventoryActions inventoryActionsScript = InventoryObjects.GetComponent<InventoryActions>();	
	
		getObjectScript.GetObjectConfirmSave("imgConfirmSaveOk").SetActive(false);			
		Invoke("tmrConfirmSaveOkEnd",0.5f);
	}		

	
    /// <summary>
    /// Builds the whole save in memory and then writes it for the current slot; it runs through the
    /// Invoke above or is called directly from a BtnSave script.
    /// </summary>
    public void tmrConfirmSaveOkEnd()
    {
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GameObject InventoryObjects = GameObject.Find("Inventory");
		GameObject all_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainerObject.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		TextUpdateScript lblTextOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainerObject.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainerObject.GetComponent<GenericPhraseScript>();
		
		DefineAllAudioScript definieAllAudioScript = all_Sounds.GetComponent<DefineAllAudioScript>();
	
		InventoryVisual inventoryVisualScript = InventoryObjects.GetComponent<InventoryVisual>();
		InventoryActions inventoryActionsScript = InventoryObjects.GetComponent<InventoryActions>();	
	
        // Size is the inventory count, 7 fixed lines (count, Inventory End, two suit ids,
        // jettison, room, Story Objects), the story and datapad entries, and 3 more (story count,
        // Datapad stored, datapad count). Example: last_inventory 2, 3 story elements and 1
        // datapad entry give 2+7+3+1+3 = 16 lines, filled at indices 0 to 15.
        int totalItems = globalVariablesScript.last_inventory + 7 + globalVariablesScript.StoryElements.Count + globalVariablesScript.Datapad.Count + 3;

        string[] tempStringArray = new string[totalItems];

        tempStringArray[0] = globalVariablesScript.last_inventory.ToString();

        for (int i = 1; i <= globalVariablesScript.last_inventory; i++) //save the inventory
        {
            tempStringArray[i] = globalVariablesScript.inventory_id[i];
        }

        tempStringArray[globalVariablesScript.last_inventory + 1] = "Inventory End";

        // The next lines sit at fixed offsets from last_inventory: two suit ids, the jettison
        // item, the paused room, then the Story Objects header.
        tempStringArray[globalVariablesScript.last_inventory + 2] = globalVariablesScript.inventory_suit_id[0];
        tempStringArray[globalVariablesScript.last_inventory + 3] = globalVariablesScript.inventory_suit_id[1];
        tempStringArray[globalVariablesScript.last_inventory + 4] = globalVariablesScript.itm_jettison; 
        tempStringArray[globalVariablesScript.last_inventory + 5] = globalVariablesScript.PausedRoom;
        tempStringArray[globalVariablesScript.last_inventory + 6] = "Story Objects";

        int j = globalVariablesScript.last_inventory + 7;
		List<string> templist2 = new List<string>();
		// Duplicates are removed and the result is stored back into GlobalVariables, so the saved
		// list matches the one in the game. The array was sized from the count before this step,
		// so each removed duplicate leaves one null entry at the end of the array.
		templist2 = globalVariablesScript.StoryElements.Distinct().ToList();
		globalVariablesScript.StoryElements = templist2;			
        // Each list is written as a count line followed by one line per entry.
        tempStringArray[j] = globalVariablesScript.StoryElements.Count.ToString();
        j++;
        foreach (string currentItem in globalVariablesScript.StoryElements)
        {
            tempStringArray[j] = currentItem.ToString();
            j++;
        }
        // This header's index depends on how many story elements remain after duplicates are
        // removed.
        tempStringArray[j] = "Datapad stored";
        j++;

        tempStringArray[j] = globalVariablesScript.Datapad.Count.ToString();
        j++;
        foreach (string currentItem in globalVariablesScript.Datapad)
        {
            tempStringArray[j] = currentItem.ToString();
            j++;
        }

        // areaMain is activated before the write. When SaveSlot is 1 to 5, tmrGameSavedShow
        // deactivates it again; for any other value no file is written and areaMain stays active.
        areaContainerScript.ActivateArea("areaMain");
        // Application.dataPath returns the game's data folder with forward slashes, and
        // backslash-separated subfolders are appended to it below.
        string projectPath = Application.dataPath;
        Debug.Log(globalVariablesScript.SaveSlot);

        // The five branches differ only in the digit in save_N.txt and saveimage_N.jpg, and
        // SaveSlotPath is set to the file that gets written.
        if (globalVariablesScript.SaveSlot == 1) //Save file slot 1
        {
            string screenshotpath = projectPath + "\\StreamingAssets\\Saves\\Screenshot.jpg";
            string saveimagepath = projectPath + "\\StreamingAssets\\Saves\\saveimage_1.jpg";
            globalVariablesScript.SaveSlotPath = projectPath + "\\StreamingAssets\\Saves\\save_1.txt";
            // WriteAllLines creates the file or replaces all of its earlier content.
            System.IO.File.WriteAllLines(globalVariablesScript.SaveSlotPath, tempStringArray);

            // Turns the forward slashes from dataPath into backslashes, so both copy paths use one
            // separator.
            screenshotpath = screenshotpath.Replace("/", "\\");
            saveimagepath = saveimagepath.Replace("/", "\\");
            // Overwrites the slot image with the current Screenshot.jpg. If Screenshot.jpg is
            // missing, File.Copy throws after the text file is already written, and
            // tmrGameSavedShow and LoadSaveImages are skipped.
            System.IO.File.Copy(screenshotpath, saveimagepath, true);

            tmrGameSavedShow();
        }
        else if (globalVariablesScript.SaveSlot == 2) //Save file slot 2
        {
            string screenshotpath = projectPath + "\\StreamingAssets\\Saves\\Screenshot.jpg";
            string saveimagepath = projectPath + "\\StreamingAssets\\Saves\\saveimage_2.jpg";
            globalVariablesScript.SaveSlotPath = projectPath + "\\StreamingAssets\\Saves\\save_2.txt";
            System.IO.File.WriteAllLines(globalVariablesScript.SaveSlotPath, tempStringArray);

            screenshotpath = screenshotpath.Replace("/", "\\");
            saveimagepath = saveimagepath.Replace("/", "\\");
            System.IO.File.Copy(screenshotpath, saveimagepath, true);

            tmrGameSavedShow();
        }
        else if (globalVariablesScript.SaveSlot == 3) //Save file slot 3
        {
            string screenshotpath = projectPath + "\\StreamingAssets\\Saves\\Screenshot.jpg";
            string saveimagepath = projectPath + "\\StreamingAssets\\Saves\\saveimage_3.jpg";
            globalVariablesScript.SaveSlotPath = projectPath + "\\StreamingAssets\\Saves\\save_3.txt";
            System.IO.File.WriteAllLines(globalVariablesScript.SaveSlotPath, tempStringArray);

            screenshotpath = screenshotpath.Replace("/", "\\");
            saveimagepath = saveimagepath.Replace("/", "\\");
            System.IO.File.Copy(screenshotpath, saveimagepath, true);

            tmrGameSavedShow();
        }
        else if (globalVariablesScript.SaveSlot == 4) //Save file slot 4
        {
            string screenshotpath = projectPath + "\\StreamingAssets\\Saves\\Screenshot.jpg";
            string saveimagepath = projectPath + "\\StreamingAssets\\Saves\\saveimage_4.jpg";
            globalVariablesScript.SaveSlotPath = projectPath + "\\StreamingAssets\\Saves\\save_4.txt";
            System.IO.File.WriteAllLines(globalVariablesScript.SaveSlotPath, tempStringArray);

            screenshotpath = screenshotpath.Replace("/", "\\");
            saveimagepath = saveimagepath.Replace("/", "\\");
            System.IO.File.Copy(screenshotpath, saveimagepath, true);

            tmrGameSavedShow();
        }
        else if (globalVariablesScript.SaveSlot == 5) //Save file slot 5
        {
            string screenshotpath = projectPath + "\\StreamingAssets\\Saves\\Screenshot.jpg";
            string saveimagepath = projectPath + "\\StreamingAssets\\Saves\\saveimage_5.jpg";
            globalVariablesScript.SaveSlotPath = projectPath + "\\StreamingAssets\\Saves\\save_5.txt";
            System.IO.File.WriteAllLines(globalVariablesScript.SaveSlotPath, tempStringArray);

            screenshotpath = screenshotpath.Replace("/", "\\");
            saveimagepath = saveimagepath.Replace("/", "\\");
            System.IO.File.Copy(screenshotpath, saveimagepath, true);

            tmrGameSavedShow();
        }
 
		// Runs after whichever branch was taken, and also when SaveSlot matched none of them.
		areaContainerScript.LoadSaveImages();
    }

	
	/// <summary>
	/// Hides the confirm, save and main areas and then activates areaGameSaved, leaving the
	/// game-saved screen on view until BtnBackSavedScript closes it.
	/// </summary>
	public void tmrGameSavedShow()
	{
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GameObject InventoryObjects = GameObject.Find("Inventory");
		GameObject all_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainerObject.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		TextUpdateScript lblTextOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainerObject.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainerObject.GetComponent<GenericPhraseScript>();
		
		DefineAllAudioScript definieAllAudioScript = all_Sounds.GetComponent<DefineAllAudioScript>();
	
		InventoryVisual inventoryVisualScript = InventoryObjects.GetComponent<InventoryVisual>();
		InventoryActions inventoryActionsScript = InventoryObjects.GetComponent<InventoryActions>();	
	
		areaContainerScript.DeactivateArea("areaConfirmSave");
		areaContainerScript.DeactivateArea("areaSave");
		areaContainerScript.DeactivateArea("areaMain");		
		areaContainerScript.ActivateArea("areaGameSaved");
	}	
}
