/*
 * Saves and restores the player options as a six-line options.txt in the StreamingAssets Saves
 * folder. SaveOptions writes the resolution, the sound, music and voice volumes, a first-run
 * marker and the language, in that order. LoadOptions reads the lines back by position into
 * GlobalVariables, so both methods must keep the same line order.
 */
using UnityEngine;
using UnityEngine.UI;

public class SaveAndLoadOptionsScript : MonoBehaviour {

    public void SaveOptions() 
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
		AudioVolumeScript audioVolumeScript = areaContainerObject.GetComponent<AudioVolumeScript>();

		string projectPath = Application.dataPath;
		string filePath = projectPath + "\\StreamingAssets\\Saves\\options.txt";	
	
			// Volumes are written with float.ToString, which uses the current culture's decimal
			// separator, for example 0.75 or 0,75. Index 4 is always written as not, so a load
			// after any save sets FirstRun to false.
			string[] tempStringArray = 
				{globalVariablesScript.Resolution,
				globalVariablesScript.CurrentSoundVolume.ToString(),
				globalVariablesScript.CurrentMusicVolume.ToString(),
				globalVariablesScript.CurrentVoiceVolume.ToString(),
				"not",
				globalVariablesScript.Language
				};
				
		// WriteAllLines replaces the whole file on every save.
		System.IO.File.WriteAllLines(filePath, tempStringArray);
    }

    public void LoadOptions()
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
		AudioVolumeScript audioVolumeScript = areaContainerObject.GetComponent<AudioVolumeScript>();

		string projectPath = Application.dataPath;
		string filePath = projectPath + "\\StreamingAssets\\Saves\\options.txt";

		
		// Throws if options.txt is missing; a file with fewer than six lines makes the indexing
		// below throw IndexOutOfRangeException.
		string[] tempStringArray = System.IO.File.ReadAllLines(filePath);

        globalVariablesScript.Resolution = tempStringArray[0];
        // float.Parse also uses the current culture and throws FormatException on text it cannot
        // read, so the volumes parse back only under a culture with the separator they were
        // written with.
        globalVariablesScript.CurrentSoundVolume = float.Parse(tempStringArray[1]);
        globalVariablesScript.CurrentMusicVolume = float.Parse(tempStringArray[2]);
        globalVariablesScript.CurrentVoiceVolume = float.Parse(tempStringArray[3]);
        // Only the exact text first sets FirstRun to true; any other value, including not, sets it
        // to false.
        if (tempStringArray[4] == "first")
        {
            globalVariablesScript.FirstRun = true;
        }
        else
        {
            globalVariablesScript.FirstRun = false;
        }
        globalVariablesScript.Language = tempStringArray[5];

    }
    
}
