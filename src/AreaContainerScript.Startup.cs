/*
 * Sets up the game scene when it starts, and holds helpers that switch the UI language, cache area
 * references, load save-slot thumbnails and toggle the spacesuit inventory layout. Start drives
 * the order: cache areas, load thumbnails, apply language, load options, apply language again,
 * reset audio and inventory, define items and dictionaries, then either play the intro or show the
 * menu with New Game. Every method finds its collaborators at call time through named objects such
 * as "areaContainer" and "Inventory". Shared state lives in that container's GlobalVariables
 * component. SuitOn and SuitOff flip the same set of UI objects in opposite directions.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
using System.IO;

using System.Collections.Generic;
using System.Linq;

public partial class AreaContainerScript : MonoBehaviour {
/// <summary>
/// Swaps the sprites of on-screen images to the active language's versions and shows only that
/// language's datapad labels. Source sprites come from the children of the "Eng" or "Rus" holder,
/// and each child's name, minus its last three characters, names the image it feeds. Language is
/// compared exactly against "English" and "Russian", so any other value changes nothing. The method
/// reads GlobalVariables.areaMenu, so DefineAreas or some other assignment of areaMenu must have
/// run first, or that line throws.
/// </summary>
public void SetUIByLanguage()
	{

// GameObject.Find returns only active objects. "areaContainer" and "areaMenuEng" are dereferenced
// on every call, "Eng" only for English and "Rus" only for Russian, so each must be active when
// its branch runs, or a null reference is thrown.
GameObject area_cont  = GameObject.Find ("areaContainer");

GlobalVariables areaContainerGlobalVariables = area_cont.GetComponent<GlobalVariables>();

GameObject Eng  = GameObject.Find ("Eng");
GameObject Rus  = GameObject.Find ("Rus");

Image img = areaContainerGlobalVariables.areaMenu.GetComponent<Image> ();

Image menu = GameObject.Find ("areaMenuEng").GetComponent<Image> ();

if (areaContainerGlobalVariables.Language == "English") {

// Iterating a Transform visits only its direct children, in hierarchy order, so source sprites
// must sit exactly one level under "Eng".
foreach (Transform a in Eng.transform) {

	string text = a.gameObject.name;
	// Strips the three-character language suffix to get the target's name; for example "imgOkEng"
	// becomes "imgOk". A child whose name is shorter than three characters makes Remove throw.
	string var = text.Remove(text.Length-3);

        GameObject variable = a.gameObject;

        // This lookup runs for every child, but its result is read only in the final else branch,
        // so the four shared-button children need no object that matches their stripped name.
        GameObject imgvariable = GameObject.Find (var);

        Image b = a.GetComponent<Image>();

		// One Ok sprite serves the Ok button of all four confirmation dialogs (save, load, quit,
		// restart), so it is copied to each named target instead of being found through the
		// stripped name.
		if (a.name == "imgOkEng") {

			Image b1 = GameObject.Find ("imgConfirmSaveOk").GetComponent<Image> ();
			Image b2 = GameObject.Find ("imgConfirmLoadOk").GetComponent<Image> ();
			Image b3 = GameObject.Find ("imgConfirmQuitOk").GetComponent<Image> ();
			Image b4 = GameObject.Find ("imgConfirmRestartOk").GetComponent<Image> ();

			b1.sprite = b.sprite;
			b2.sprite = b.sprite;
			b3.sprite = b.sprite;
			b4.sprite = b.sprite;

		} else if (a.name == "imgCancelEng") {

			Image b1 = GameObject.Find ("imgConfirmSaveCancel").GetComponent<Image> ();
			Image b2 = GameObject.Find ("imgConfirmLoadCancel").GetComponent<Image> ();
			Image b3 = GameObject.Find ("imgConfirmQuitCancel").GetComponent<Image> ();
			Image b4 = GameObject.Find ("imgConfirmRestartCancel").GetComponent<Image> ();

			b1.sprite = b.sprite;
			b2.sprite = b.sprite;
			b3.sprite = b.sprite;
			b4.sprite = b.sprite;

		} else if (a.name == "imgOnEng") {

			Image b1 = GameObject.Find ("imgOptionsSoundOn").GetComponent<Image> ();
			Image b2 = GameObject.Find ("imgOptionsMusicOn").GetComponent<Image> ();
			Image b3 = GameObject.Find ("imgOptionsVoiceOn").GetComponent<Image> ();

			b1.sprite = b.sprite;
			b2.sprite = b.sprite;
			b3.sprite = b.sprite;


		} else if (a.name == "imgOffEng") {

			Image b1 = GameObject.Find ("imgOptionsSoundOff").GetComponent<Image> ();
			Image b2 = GameObject.Find ("imgOptionsMusicOff").GetComponent<Image> ();
			Image b3 = GameObject.Find ("imgOptionsVoiceOff").GetComponent<Image> ();

			b1.sprite = b.sprite;
			b2.sprite = b.sprite;
			b3.sprite = b.sprite;

		} else {

			// Ordinary children map one to one: the active object named by the stripped name must
			// exist and carry an Image. Otherwise this line throws, which ends the method and
			// skips the remaining children and the datapad pass.
			Image c = imgvariable.GetComponent<Image>();

			c.sprite = b.sprite;

		}




	}

}



// Same mapping as the English pass, run over the "Rus" holder; it is a separate if rather than an
// else, but no Language value can satisfy both tests.
if (areaContainerGlobalVariables.Language == "Russian") {

foreach (Transform a in Rus.transform) {


	string text = a.gameObject.name;



	// "Rus" also has three characters, so the same strip gives the shared target name: "imgOkRus"
	// becomes "imgOk". Both languages therefore drive one set of on-screen images.
	string var = text.Remove(text.Length-3);

        GameObject variable = a.gameObject;

        GameObject imgvariable = GameObject.Find (var);

        Image b = a.GetComponent<Image>();


		// The special names must match exactly, including case. A child named differently falls to
		// the else branch, which then needs an active object with its stripped name.
		if (a.name == "imgOkRus") {

			Image b1 = GameObject.Find ("imgConfirmSaveOk").GetComponent<Image> ();
			Image b2 = GameObject.Find ("imgConfirmLoadOk").GetComponent<Image> ();
			Image b3 = GameObject.Find ("imgConfirmQuitOk").GetComponent<Image> ();
			Image b4 = GameObject.Find ("imgConfirmRestartOk").GetComponent<Image> ();


			b1.sprite = b.sprite;
			b2.sprite = b.sprite;
			b3.sprite = b.sprite;
			b4.sprite = b.sprite;

		} else if (a.name == "imgCancelRus") {

			Image b1 = GameObject.Find ("imgConfirmSaveCancel").GetComponent<Image> ();
			Image b2 = GameObject.Find ("imgConfirmLoadCancel").GetComponent<Image> ();
			Image b3 = GameObject.Find ("imgConfirmQuitCancel").GetComponent<Image> ();
			Image b4 = GameObject.Find ("imgConfirmRestartCancel").GetComponent<Image> ();

			b1.sprite = b.sprite;
			b2.sprite = b.sprite;
			b3.sprite = b.sprite;
			b4.sprite = b.sprite;

		} else if (a.name == "imgOnRus") {

			Image b1 = GameObject.Find ("imgOptionsSoundOn").GetComponent<Image> ();
			Image b2 = GameObject.Find ("imgOptionsMusicOn").GetComponent<Image> ();
			Image b3 = GameObject.Find ("imgOptionsVoiceOn").GetComponent<Image> ();

			b1.sprite = b.sprite;
			b2.sprite = b.sprite;
			b3.sprite = b.sprite;


		} else if (a.name == "imgOffRus") {

			Image b1 = GameObject.Find ("imgOptionsSoundOff").GetComponent<Image> ();
			Image b2 = GameObject.Find ("imgOptionsMusicOff").GetComponent<Image> ();
			Image b3 = GameObject.Find ("imgOptionsVoiceOff").GetComponent<Image> ();

			b1.sprite = b.sprite;
			b2.sprite = b.sprite;
			b3.sprite = b.sprite;

		} else {

			Image c = imgvariable.GetComponent<Image>();

			c.sprite = b.sprite;

		}
}
}



// Datapad labels come in pairs: "lblDatapadTextN" for English and "lblDatapadTextNRUS" for
// Russian, with N from 1 to 49 because the loop stops before 50. Gaps in the numbering are
// tolerated because every lookup is null-checked first.
if (areaContainerGlobalVariables.Language == "English") {
for (int i = 1; i < 50; i++)
{
string keyValueEng = "lblDatapadText" + i.ToString ();
string keyValueRus = "lblDatapadText" + i.ToString () + "RUS";

// Each name is looked up twice, once for the null test and once for the toggle, so a missing
// number is skipped instead of throwing.
if (GameObject.Find (keyValueEng) != null)
        {
            GameObject.Find (keyValueEng).SetActive (true);
        }

if (GameObject.Find (keyValueRus) != null)
        {
            GameObject.Find (keyValueRus).SetActive (false);
        }
}

}
// Mirror of the English loop. For each N the Russian label is switched on and the English one off;
// for example, "lblDatapadText7RUS" is enabled and "lblDatapadText7" disabled when both are found.
if (areaContainerGlobalVariables.Language == "Russian") {
for (int i = 1; i < 50; i++)
{
string keyValueEng = "lblDatapadText" + i.ToString ();
string keyValueRus = "lblDatapadText" + i.ToString () + "RUS";

if (GameObject.Find (keyValueEng) != null)
        {
            GameObject.Find (keyValueEng).SetActive (false);
        }
if (GameObject.Find (keyValueRus) != null)
        {
            GameObject.Find (keyValueRus).SetActive (true);
        }
}
}

}
/// <summary>
/// Reloads the active scene by name in the default single mode, which replaces the current scene's
/// objects. The load completes at the start of the next frame, not inside this call. If this
/// component belongs to that scene, its Start runs again and reapplies the language.
/// </summary>
public void RestartSceneByLanguage ()
	{
GameObject area_cont = GameObject.Find ("areaContainer");

GlobalVariables areaContainerGlobalVariables = area_cont.GetComponent<GlobalVariables>();

SceneManager.LoadScene (SceneManager.GetActiveScene ().name);
}

/// <summary>
/// Caches eight area roots in GlobalVariables so other scripts can reach them without searching.
/// GameObject.Find sees only active objects, so each area must be active when this runs, or its
/// field is set to null. Start calls this before SetUIByLanguage, which reads areaMenu.
/// </summary>
public void DefineAreas () {
GameObject area_cont = GameObject.Find ("areaContainer");

GlobalVariables areaContainerGlobalVariables = area_cont.GetComponent<GlobalVariables>();

areaContainerGlobalVariables.areaVideo = GameObject.Find ("areaVideo");
areaContainerGlobalVariables.areaMain = GameObject.Find ("areaMain");
areaContainerGlobalVariables.areaMenu = GameObject.Find ("areaMenu");
areaContainerGlobalVariables.areaConfirmQuit = GameObject.Find ("areaConfirmQuit");
areaContainerGlobalVariables.areaOptions = GameObject.Find ("areaOptions");
areaContainerGlobalVariables.areaSave = GameObject.Find ("areaSave");
areaContainerGlobalVariables.areaLoad = GameObject.Find ("areaLoad");
areaContainerGlobalVariables.areaCameraFeed = GameObject.Find ("areaCameraFeed");

}

public void DestroyUnUsedObjects () {
// FindObjectsOfType returns only active loaded objects, so inactive objects with the matching name
// are kept. "New Game Object" is the name Unity gives a GameObject created without one, so this
// removes such unnamed objects.
GameObject[] allObjects = FindObjectsOfType(typeof(GameObject)) as GameObject[];
		
        foreach(GameObject GameObj in allObjects)
        {
                if (GameObj.name == "New Game Object")
	            {
				// Destroy is deferred until the end of the current frame, so the objects still
				// exist for the rest of this loop.
				Destroy(GameObj);
	            }         
        }
	

// Starts an asynchronous pass that frees assets nothing references any more. It is not waited on
// here, so the method returns before that pass finishes.
Resources.UnloadUnusedAssets();

}

	/// <summary>
	/// Loads the five save-slot thumbnails and shows each one on both its save-slot and load-slot
	/// RawImage. The slots repeat the same steps: slot N reads saveimage_N.jpg and feeds "imgSaveN"
	/// and "imgLoadN". File.ReadAllBytes throws if a file is absent, so all five files must exist.
	/// A throw stops the later slots, and, because Start calls this, the rest of Start as well.
	/// </summary>
	public void LoadSaveImages () {

	GameObject area_cont  = GameObject.Find ("areaContainer");
    GameObject Inv  = GameObject.Find ("Inventory");
    GameObject SFX  = GameObject.Find ("Common_Sounds");
        
        
    
    GlobalVariables globalVariables_area_cont = area_cont.GetComponent<GlobalVariables>();
    AreaContainerScript areaContainerScript_area_cont = area_cont.GetComponent<AreaContainerScript>();
    GetObjectScript getObjectScript = area_cont.GetComponent<GetObjectScript>();



    // Save Images.

        // Source: https://answers.unity.com/questions/846292/save-image-from-url-to-folder.html?childToView=1031334#answer-1031334


    	string dataPath = Application.dataPath;


// Example: a dataPath of C:/Game/Data gives C:/Game/Data\StreamingAssets\Saves\saveimage_1.jpg,
// and the replacement on the next line turns it into
// C:\Game\Data\StreamingAssets\Saves\saveimage_1.jpg.
string filepath_save_1 = dataPath + @"\StreamingAssets\Saves\saveimage_1.jpg";
	filepath_save_1 = filepath_save_1.Replace("/", @"\");   // Windows update.
byte[] bytes_save_1 = File.ReadAllBytes(filepath_save_1);
// The 2x2 size is only the starting size; LoadImage resizes the texture to the decoded image's
// dimensions.
Texture2D tex_save_1 = new Texture2D(2, 2);
// LoadImage returns false when the bytes are not a PNG or JPG it can decode. The slot's RawImages
// then keep whatever texture they already had.
bool success_1= tex_save_1.LoadImage(bytes_save_1);

GameObject s1  = getObjectScript.GetSaveObject ("imgSave1");
GameObject l1  = getObjectScript.GetLoadObject ("imgLoad1");

 // Both RawImages receive the same Texture2D instance, so the save screen and the load screen
 // share one texture for this slot.
 if(success_1) {s1.GetComponent<RawImage>().texture = tex_save_1;l1.GetComponent<RawImage>().texture = tex_save_1;}

// Slots 2 to 5 repeat slot 1's steps; only the number in the file name and in the object names
// changes.
string filepath_save_2 = dataPath + @"\StreamingAssets\Saves\saveimage_2.jpg";
	filepath_save_2 = filepath_save_2.Replace("/", @"\");   // Windows update.
byte[] bytes_save_2 = File.ReadAllBytes(filepath_save_2);
Texture2D tex_save_2 = new Texture2D(2, 2);
bool success_2 = tex_save_2.LoadImage(bytes_save_2);

GameObject s2  = getObjectScript.GetSaveObject ("imgSave2");
GameObject l2  = getObjectScript.GetLoadObject ("imgLoad2");

 if(success_2) {s2.GetComponent<RawImage>().texture = tex_save_2;l2.GetComponent<RawImage>().texture = tex_save_2;}

string filepath_save_3 = dataPath + @"\StreamingAssets\Saves\saveimage_3.jpg";
	filepath_save_3 = filepath_save_3.Replace("/", @"\");   // Windows update.
byte[] bytes_save_3 = File.ReadAllBytes(filepath_save_3);
Texture2D tex_save_3 = new Texture2D(2, 2);
bool success_3 = tex_save_3.LoadImage(bytes_save_3);

GameObject s3  = getObjectScript.GetSaveObject ("imgSave3");
GameObject l3  = getObjectScript.GetLoadObject ("imgLoad3");

 if(success_3) {s3.GetComponent<RawImage>().texture = tex_save_3;l3.GetComponent<RawImage>().texture = tex_save_3;}

string filepath_save_4 = dataPath + @"\StreamingAssets\Saves\saveimage_4.jpg";
	filepath_save_4 = filepath_save_4.Replace("/", @"\");   // Windows update.
byte[] bytes_save_4 = File.ReadAllBytes(filepath_save_4);
Texture2D tex_save_4 = new Texture2D(2, 2);
bool success_4 = tex_save_4.LoadImage(bytes_save_4);


GameObject s4  = getObjectScript.GetSaveObject ("imgSave4");
GameObject l4  = getObjectScript.GetLoadObject ("imgLoad4");

 if(success_4) {s4.GetComponent<RawImage>().texture = tex_save_4;l4.GetComponent<RawImage>().texture = tex_save_4;}

string filepath_save_5 = dataPath + @"\StreamingAssets\Saves\saveimage_5.jpg";
filepath_save_5 = filepath_save_5.Replace("/", @"\");   // Windows update.
byte[] bytes_save_5 = File.ReadAllBytes(filepath_save_5);
Texture2D tex_save_5 = new Texture2D(2, 2);
bool success_5 = tex_save_5.LoadImage(bytes_save_5);


GameObject s5  = getObjectScript.GetSaveObject ("imgSave5");
GameObject l5  = getObjectScript.GetLoadObject ("imgLoad5");

 if(success_5) {s5.GetComponent<RawImage>().texture = tex_save_5;l5.GetComponent<RawImage>().texture = tex_save_5;}

	}
	

	

    	// Use this for initialization
	void Start () {
        // Runs once, when this component first becomes enabled, and performs the whole scene
        // setup. The steps below depend on their order, because many of them read state that
        // earlier steps put into GlobalVariables or into other components.
        GameObject area_cont  = GameObject.Find ("areaContainer");

        GlobalVariables globalVariables_area_cont = area_cont.GetComponent<GlobalVariables>();

        // DefineAreas, called a few lines later, repeats these two assignments with the same
        // lookups.
        globalVariables_area_cont.areaVideo = GameObject.Find ("areaVideo");
        globalVariables_area_cont.areaMain = GameObject.Find ("areaMain"); 


        GameObject con = GameObject.Find ("Conversations");
        GameObject Inv  = GameObject.Find ("Inventory");
        GameObject areaOptionsObj  = GameObject.Find ("areaOptions");
        
        // Components are gathered up front. A missing one is not reported here; it fails only at
        // the first call made through it.
        InventoryActions inventoryActionsScript = Inv.GetComponent<InventoryActions> ();
        InventoryVisual inventoryVisualScript = Inv.GetComponent<InventoryVisual> ();
         DefineItemScript defineItemScript = Inv.GetComponent<DefineItemScript> ();
        
        DefineAllAudioScript defineAllAudioScript = area_cont.GetComponent<DefineAllAudioScript>();
        GetObjectScript getObjectScript = area_cont.GetComponent<GetObjectScript>();
        MergeItemsScript mergeItemsScript = Inv.GetComponent<MergeItemsScript> ();
        // TextUpdateScript is taken from the "lblTextOutput" UI object, which is reached through
        // GetObjectScript.
        TextUpdateScript updateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        SaveAndLoadOptionsScript saveAndLoadOptionsScript= areaOptionsObj.GetComponent<SaveAndLoadOptionsScript> ();
        
        
                ResolutionsScript resolutionScript = areaOptionsObj.GetComponent<ResolutionsScript>();



        
        // Must come before SetUIByLanguage, which dereferences areaMenu.
        DefineAreas();

        // A missing save image throws here and aborts every later setup step.
        LoadSaveImages();

        // This first language pass uses the Language value that GlobalVariables holds before the
        // options are loaded.
        SetUIByLanguage();

        // The datapad, crew dossier and book areas are cached here rather than in DefineAreas.
        // areaDatapad is used on the next line, so it must be active and carry
        // AreaDatapadGlobalMainScript.
        globalVariables_area_cont.areaDatapad = GameObject.Find ("areaDatapad");
        globalVariables_area_cont.areaCrewDossier = GameObject.Find ("areaCrewDossier");
        globalVariables_area_cont.areaNeoPhysicsBook = GameObject.Find ("areaNeoPhysicsBook");
        
        AreaDatapadGlobalMainScript areaDatapadGlobalMain = globalVariables_area_cont.areaDatapad.GetComponent<AreaDatapadGlobalMainScript>();
        areaDatapadGlobalMain.DefineDatapad();                
                


       // Runs after the datapad is defined and before the second language pass. The UI therefore
       // ends up in whatever Language value stands once the options are loaded.
       saveAndLoadOptionsScript.LoadOptions();



SetUIByLanguage();



// Copies Resolution into CurrentResolution before Resize, so resizing works from the value as it
// stands after LoadOptions.
globalVariables_area_cont.CurrentResolution = globalVariables_area_cont.Resolution;
resolutionScript.Resize();

        //InventoryReset

         globalVariables_area_cont.inventory_suit_id[0] = string.Empty;
         // Indexes 0 and 1 are written, so inventory_suit_id must hold at least two entries. Both
         // suit slots start empty.
         globalVariables_area_cont.inventory_suit_id[1] = string.Empty;
        // Audio is defined before anything is stopped, and before the PlayMusic call near the end
        // of Start.
        defineAllAudioScript.DefineAllAudio();
        defineAllAudioScript.StopAllMusic();
        defineAllAudioScript.StopAllSounds();

       // StartAllAreas runs after the audio reset and before the conversation tables and items are
       // defined.
       StartAllAreas();

       



      // General Defines


        
        
        globalVariables_area_cont.tableMedicalReport = getObjectScript.GetObjectConversation ("areaConversationMedicalAI", "tableMedicalReport");
        // Conversation objects are looked up by parent area and child name. Both the English and
        // the Russian medical report tables are cached, so either language can be shown.
        globalVariables_area_cont.tableMedicalReportRus = getObjectScript.GetObjectConversation ("areaConversationMedicalAI", "tableMedicalReportRus");
        globalVariables_area_cont.convMedicalAIConversation = getObjectScript.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAIConversation");

        
        // A new ElevatorClass is created on every Start, replacing any earlier one.
        globalVariables_area_cont.Elevator = new ElevatorClass("a","b","c");
        
        // Item setup runs in this order: the items themselves, then their examine and open/close
        // data, then the inventory list and merge pairs, and finally an inventory clear.
        defineItemScript.DefineItems();
        
        defineItemScript.DefineItemExamine ();
        
        defineItemScript.DefineItemOpenClose();
        
        
        
        inventoryActionsScript.DefineItemsList ();
        
        mergeItemsScript.DefineItemsPairs ();
        // Clears the inventory after all definitions, so play starts with an empty inventory.
        inventoryActionsScript.ClearInventory ();

        // The four Russian dictionaries used by TextUpdateScript are rebuilt on every Start.
        updateScript.DefineRussianDictionary ();
        updateScript.DefineRussianDictionaryUseWith ();
        updateScript.DefineRussianDictionaryUseWithSource ();
        updateScript.DefineRussianDictionaryConversations ();


                




// When GameReset is false, the main area is hidden and the intro video plays in the video area.
// Otherwise, the inventory action highlights and arrows are hidden, and the menu shows New Game
// instead of Resume.
if (globalVariables_area_cont.GameReset  == false) {


DeactivateArea ("areaMain");

ActivateArea ("areaVideo");


MovIntroScript movIntroScript = GetVideo ("movIntro").GetComponent<MovIntroScript> ();
// Set before PlayVideo, so the flag is already true when playback is requested.
movIntroScript.started = true;


        PlayVideo ("movIntro");


} else {

// These objects are hidden only in the reset branch; the intro branch leaves them as they are.
GameObject InventoryAct4 = getObjectScript.GetUIObject ("imgUseActive"); 
GameObject InventoryAct5 = getObjectScript.GetUIObject ("imgTakeActive");
GameObject InventoryAct6 = getObjectScript.GetUIObject ("imgOpenCloseActive");
GameObject InventoryAct7 = getObjectScript.GetUIObject ("imgInventoryLeft");
GameObject InventoryAct8 = getObjectScript.GetUIObject ("imgInventoryRight");

InventoryAct4.SetActive(false);
InventoryAct5.SetActive(false);
InventoryAct6.SetActive(false);
InventoryAct7.SetActive(false);
InventoryAct8.SetActive(false);

GameObject btnNew_Game  = getObjectScript.GetObjectMenu ("btnNew_Game");
GameObject ingNew  = getObjectScript.GetObjectMenu ("ingNew");
GameObject btnResume_Game  = getObjectScript.GetObjectMenu ("btnResume_Game");
GameObject imgResume  = getObjectScript.GetObjectMenu ("imgResume");

// New Game and its image are shown, while Resume and its image are hidden.
btnNew_Game.SetActive(true);
ingNew.SetActive(true);
btnResume_Game.SetActive(false);
imgResume.SetActive(false);

}


// Theme music starts in both branches, after the audio was defined and stopped above.
defineAllAudioScript.PlayMusic ("musTheme3");



// Puts the inventory bar into its regular layout and removes the "SpacesuitOn" marker, so Start
// always ends with the suit off.
SuitOff ();

inventoryVisualScript.RefreshInventory();
inventoryVisualScript.ActionsReset ();

// Save Game is hidden as the last step of Start, whichever branch ran.
getObjectScript.GetObjectMenu ("btnSave_Game").SetActive(false);

	}
	
    /// <summary>
    /// Switches the inventory bar to the spacesuit layout. The five regular slots, their images and
    /// the scroll arrows are hidden, and the suit indicator, the two suit slots and their buttons
    /// are shown. SuitOff flips the same objects back, so any object added here needs its mirror
    /// there. The method ends by recording "SpacesuitOn" in StoryElements and refreshing the
    /// inventory view.
    /// </summary>
    public void SuitOn()
    {
        GameObject area_cont  = GameObject.Find ("areaContainer");

        GameObject Inv  = GameObject.Find ("Inventory");
    GameObject SFX  = GameObject.Find ("Common_Sounds");
        
        
    
    GlobalVariables globalVariables_area_cont = area_cont.GetComponent<GlobalVariables>();
    AreaContainerScript areaContainerScript_area_cont = area_cont.GetComponent<AreaContainerScript>();
    GetObjectScript getObjectScript = area_cont.GetComponent<GetObjectScript>();
    TextUpdateScript updateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    BooleansScript booleansScript = area_cont.GetComponent<BooleansScript>();
    GenericPhraseScript genericPhraseScript_area_cont = area_cont.GetComponent<GenericPhraseScript>();
    
    
    // Here DefineAllAudioScript is taken from "Common_Sounds", while Start takes it from
    // "areaContainer"; the two lookups can yield different components.
    DefineAllAudioScript defineAllAudioScript = SFX.GetComponent<DefineAllAudioScript>();
    
        InventoryVisual inventoryVisualScript = Inv.GetComponent<InventoryVisual>();
        InventoryActions inventoryActionsScript = Inv.GetComponent<InventoryActions>();
        
       // HideInventory runs before any of the toggles below.
       inventoryVisualScript.HideInventory();

       



        GameObject InventoryObj1 = getObjectScript.GetUIObject ("btnInventory1");
         GameObject InventoryObj2 = getObjectScript.GetUIObject ("btnInventory2");
         GameObject InventoryObj3 = getObjectScript.GetUIObject ("btnInventory3");
         GameObject InventoryObj4 = getObjectScript.GetUIObject ("btnInventory4");
         GameObject InventoryObj5 = getObjectScript.GetUIObject ("btnInventory5");

		 GameObject InventoryImg1 = getObjectScript.GetUIObject ("imgInventory1");
         GameObject InventoryImg2 = getObjectScript.GetUIObject ("imgInventory2");
         GameObject InventoryImg3 = getObjectScript.GetUIObject ("imgInventory3");
         GameObject InventoryImg4 = getObjectScript.GetUIObject ("imgInventory4");
         GameObject InventoryImg5 = getObjectScript.GetUIObject ("imgInventory5");
                    
        GameObject InventoryLeftObj = getObjectScript.GetUIObject ("btnInventoryLeft");
        GameObject InventoryRightObj = getObjectScript.GetUIObject ("btnInventoryRight");





        GameObject SuitOnObj = getObjectScript.GetUIObject ("imgSuitOn");
        GameObject InventoryAct1 = getObjectScript.GetUIObject ("imgUseSuitActive");
        GameObject InventoryAct2 = getObjectScript.GetUIObject ("imgTakeSuitActive");
        GameObject InventoryAct3 = getObjectScript.GetUIObject ("imgOpenCloseSuitActive");
        GameObject InventoryAct6 = getObjectScript.GetUIObject ("imgInventorySuit1");
        GameObject InventoryAct7 = getObjectScript.GetUIObject ("imgInventorySuit2");
        GameObject InventoryAct8 = getObjectScript.GetUIObject ("imgSuitItemSlot1");
        GameObject InventoryAct9 = getObjectScript.GetUIObject ("imgSuitItemSlot2");
        GameObject InventoryKey1 = getObjectScript.GetUIObject ("btnInventorySuit1");
        GameObject InventoryKey2 = getObjectScript.GetUIObject ("btnInventorySuit2");

		// The airlock image is fetched from the "areaAirlock" room through GetObjectRoom. SuitOn
		// hides it and SuitOff shows it again.
		GameObject AirlockImg = getObjectScript.GetObjectRoom ("areaAirlock", "imgAirlock_Light_Suit");

        // The action highlights and the two suit item-slot images are switched off in both SuitOn
        // and SuitOff.
        InventoryAct1.SetActive(false);
        InventoryAct2.SetActive(false);
        InventoryAct3.SetActive(false);
        InventoryObj1.SetActive(false);
         InventoryObj2.SetActive(false);//Inventory
         InventoryObj3.SetActive(false);
         InventoryObj4.SetActive(false);
         InventoryObj5.SetActive(false);
         InventoryImg1.SetActive(false);//Inventory
         InventoryImg2.SetActive(false);
         InventoryImg3.SetActive(false);
         InventoryImg4.SetActive(false);
         InventoryImg5.SetActive(false);
        InventoryLeftObj.SetActive(false);//Inventory
        InventoryRightObj.SetActive(false);
        SuitOnObj.SetActive(true);
        InventoryAct6.SetActive(true);//Inventory
         InventoryAct7.SetActive(true);
         InventoryAct8.SetActive(false);
         InventoryAct9.SetActive(false);
         InventoryKey1.SetActive(true);//Inventory
         InventoryKey2.SetActive(true);





        AirlockImg.SetActive(false);

		

        // The marker is added before the refresh, so RefreshInventory runs with it already
        // present.
        globalVariables_area_cont.StoryElements.Add("SpacesuitOn");

        inventoryVisualScript.RefreshInventory();
        

    }

    /// <summary>
    /// Restores the regular inventory layout by reversing SuitOn's toggles, except that the action
    /// highlights and the suit item-slot images stay off in both methods. Start calls this as well,
    /// so it also runs when the suit was never put on.
    /// </summary>
    public void SuitOff()
    {
        GameObject area_cont  = GameObject.Find ("areaContainer");

        GameObject Inv  = GameObject.Find ("Inventory");
    GameObject SFX  = GameObject.Find ("Common_Sounds");
        
        
    
    GlobalVariables globalVariables_area_cont = area_cont.GetComponent<GlobalVariables>();
    AreaContainerScript areaContainerScript_area_cont = area_cont.GetComponent<AreaContainerScript>();
    GetObjectScript getObjectScript = area_cont.GetComponent<GetObjectScript>();
    TextUpdateScript updateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    BooleansScript booleansScript = area_cont.GetComponent<BooleansScript>();
    GenericPhraseScript genericPhraseScript_area_cont = area_cont.GetComponent<GenericPhraseScript>();
    
    
    DefineAllAudioScript defineAllAudioScript = SFX.GetComponent<DefineAllAudioScript>();
    
        InventoryVisual inventoryVisualScript = Inv.GetComponent<InventoryVisual>();
        InventoryActions inventoryActionsScript = Inv.GetComponent<InventoryActions>();
        
       inventoryVisualScript.HideInventory();

       



        GameObject InventoryObj1 = getObjectScript.GetUIObject ("btnInventory1");
         GameObject InventoryObj2 = getObjectScript.GetUIObject ("btnInventory2");
         GameObject InventoryObj3 = getObjectScript.GetUIObject ("btnInventory3");
         GameObject InventoryObj4 = getObjectScript.GetUIObject ("btnInventory4");
         GameObject InventoryObj5 = getObjectScript.GetUIObject ("btnInventory5");

		 GameObject InventoryImg1 = getObjectScript.GetUIObject ("imgInventory1");
         GameObject InventoryImg2 = getObjectScript.GetUIObject ("imgInventory2");
         GameObject InventoryImg3 = getObjectScript.GetUIObject ("imgInventory3");
         GameObject InventoryImg4 = getObjectScript.GetUIObject ("imgInventory4");
         GameObject InventoryImg5 = getObjectScript.GetUIObject ("imgInventory5");
                    
        GameObject InventoryLeftObj = getObjectScript.GetUIObject ("btnInventoryLeft");
        GameObject InventoryRightObj = getObjectScript.GetUIObject ("btnInventoryRight");





        GameObject SuitOnObj = getObjectScript.GetUIObject ("imgSuitOn");
        GameObject InventoryAct1 = getObjectScript.GetUIObject ("imgUseSuitActive");
        GameObject InventoryAct2 = getObjectScript.GetUIObject ("imgTakeSuitActive");
        GameObject InventoryAct3 = getObjectScript.GetUIObject ("imgOpenCloseSuitActive");
        GameObject InventoryAct6 = getObjectScript.GetUIObject ("imgInventorySuit1");
        GameObject InventoryAct7 = getObjectScript.GetUIObject ("imgInventorySuit2");
        GameObject InventoryAct8 = getObjectScript.GetUIObject ("imgSuitItemSlot1");
        GameObject InventoryAct9 = getObjectScript.GetUIObject ("imgSuitItemSlot2");
        GameObject InventoryKey1 = getObjectScript.GetUIObject ("btnInventorySuit1");
        GameObject InventoryKey2 = getObjectScript.GetUIObject ("btnInventorySuit2");

		GameObject AirlockImg = getObjectScript.GetObjectRoom ("areaAirlock", "imgAirlock_Light_Suit");


		InventoryAct1.SetActive(false);
		InventoryAct2.SetActive(false);
		InventoryAct3.SetActive(false);
		InventoryObj1.SetActive(true);
		InventoryObj2.SetActive(true);
		InventoryObj3.SetActive(true);
		InventoryObj4.SetActive(true);
		InventoryObj5.SetActive(true);
		InventoryImg1.SetActive(true);
		InventoryImg2.SetActive(true);
		InventoryImg3.SetActive(true);
		InventoryImg4.SetActive(true);
		InventoryImg5.SetActive(true);
		InventoryLeftObj.SetActive(true);
		InventoryRightObj.SetActive(true);
		SuitOnObj.SetActive(false);
		InventoryAct6.SetActive(false);
		InventoryAct7.SetActive(false);
		InventoryAct8.SetActive(false);
		InventoryAct9.SetActive(false);
		InventoryKey1.SetActive(false);
		InventoryKey2.SetActive(false);



		AirlockImg.SetActive(true);

		
		
		
		
        // Drops the marker that SuitOn added.
        globalVariables_area_cont.StoryElements.Remove("SpacesuitOn");

        // UpdateLayer runs only in SuitOff, after the marker is removed and before the refresh.
        inventoryActionsScript.UpdateLayer ();

        inventoryVisualScript.RefreshInventory();

    }

    /// <summary>
    /// Puts every listed item id into the inventory, with one AddItemToInventory call per id in the
    /// order written. Each id is passed exactly as spelled, so it must match an id that
    /// InventoryActions recognizes. The component lookups at the top follow the same pattern as
    /// SuitOn and SuitOff.
    /// </summary>
    public void AddAllItems()
    {
        GameObject area_cont  = GameObject.Find ("areaContainer");

        GameObject Inv  = GameObject.Find ("Inventory");
    GameObject SFX  = GameObject.Find ("Common_Sounds");
        
        
    
    GlobalVariables globalVariables_area_cont = area_cont.GetComponent<GlobalVariables>();
    AreaContainerScript areaContainerScript_area_cont = area_cont.GetComponent<AreaContainerScript>();
    GetObjectScript getObjectScript = area_cont.GetComponent<GetObjectScript>();
    TextUpdateScript updateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    BooleansScript booleansScript = area_cont.GetComponent<BooleansScript>();
    GenericPhraseScript genericPhraseScript_area_cont = area_cont.GetComponent<GenericPhraseScript>();
    
    
    DefineAllAudioScript defineAllAudioScript = SFX.GetComponent<DefineAllAudioScript>();
    
        InventoryVisual inventoryVisualScript = Inv.GetComponent<InventoryVisual>();
        InventoryActions inventoryActionsScript = Inv.GetComponent<InventoryActions>();
        
        // Changed or combined forms of an item, such as "itm_wet_towel", are separate ids and are
        // added as items of their own.
        inventoryActionsScript.AddItemToInventory ("itm_towel");
		inventoryActionsScript.AddItemToInventory ("itm_wet_towel");
		inventoryActionsScript.AddItemToInventory ("itm_soap");
		inventoryActionsScript.AddItemToInventory ("itm_blood");
		inventoryActionsScript.AddItemToInventory ("itm_glass");
		inventoryActionsScript.AddItemToInventory ("itm_hair");
		inventoryActionsScript.AddItemToInventory ("itm_book_edda");
		inventoryActionsScript.AddItemToInventory ("itm_book_odyssey");
		inventoryActionsScript.AddItemToInventory ("itm_crowbar");
		inventoryActionsScript.AddItemToInventory ("itm_cable");
		inventoryActionsScript.AddItemToInventory ("itm_book_electronics");
		inventoryActionsScript.AddItemToInventory ("itm_repair_disc");
		inventoryActionsScript.AddItemToInventory ("itm_parts");
		inventoryActionsScript.AddItemToInventory ("itm_toolbox");
		inventoryActionsScript.AddItemToInventory ("itm_gloves");
		inventoryActionsScript.AddItemToInventory ("itm_sandwich");
		inventoryActionsScript.AddItemToInventory ("itm_hammer");
		inventoryActionsScript.AddItemToInventory ("itm_board");
		inventoryActionsScript.AddItemToInventory ("itm_nails");
		inventoryActionsScript.AddItemToInventory ("itm_slingshot_shaft");
		inventoryActionsScript.AddItemToInventory ("itm_slingshot");
		inventoryActionsScript.AddItemToInventory ("itm_armed_slingshot");
		inventoryActionsScript.AddItemToInventory ("itm_pepper");
		inventoryActionsScript.AddItemToInventory ("itm_rubber_band");
		inventoryActionsScript.AddItemToInventory ("itm_short_rope");
		inventoryActionsScript.AddItemToInventory ("itm_canned_food");
		inventoryActionsScript.AddItemToInventory ("itm_flashlight");
		inventoryActionsScript.AddItemToInventory ("itm_flashlight_with_rope");
		inventoryActionsScript.AddItemToInventory ("itm_flashlight_band");
		inventoryActionsScript.AddItemToInventory ("itm_emergency_lamp");
		inventoryActionsScript.AddItemToInventory ("itm_damaged_fuel");
		inventoryActionsScript.AddItemToInventory ("itm_intact_fuel");
		inventoryActionsScript.AddItemToInventory ("itm_chain");
		inventoryActionsScript.AddItemToInventory ("itm_glue");
		inventoryActionsScript.AddItemToInventory ("itm_lance");
		inventoryActionsScript.AddItemToInventory ("itm_acid");
		inventoryActionsScript.AddItemToInventory ("itm_steel");
		inventoryActionsScript.AddItemToInventory ("itm_plastic");
		inventoryActionsScript.AddItemToInventory ("itm_copper");
		inventoryActionsScript.AddItemToInventory ("itm_chair_leg");
		inventoryActionsScript.AddItemToInventory ("itm_EMP");
		inventoryActionsScript.AddItemToInventory ("itm_cat");
		inventoryActionsScript.AddItemToInventory ("itm_mind_controlled_cat");
		inventoryActionsScript.AddItemToInventory ("itm_mirror_on_pole");
		inventoryActionsScript.AddItemToInventory ("itm_mirror");
		inventoryActionsScript.AddItemToInventory ("itm_shiv");
		inventoryActionsScript.AddItemToInventory ("itm_mini_disc_modern_locks");
		inventoryActionsScript.AddItemToInventory ("itm_pemmican");
		inventoryActionsScript.AddItemToInventory ("itm_laser_grid_generator");
		inventoryActionsScript.AddItemToInventory ("itm_datapad");
		inventoryActionsScript.AddItemToInventory ("itm_mini_disc_safety_at_reactor_operation");
		inventoryActionsScript.AddItemToInventory ("itm_mini_disc_vxztp_357_server_maintenance");
		inventoryActionsScript.AddItemToInventory ("itm_mini_disc_quantum_hardware_manufacturing");
		inventoryActionsScript.AddItemToInventory ("itm_mini_disc_brain_stimulating_hardware");
		inventoryActionsScript.AddItemToInventory ("itm_mini_disc_security_minibombs");
		inventoryActionsScript.AddItemToInventory ("itm_sweaty_towel");
		inventoryActionsScript.AddItemToInventory ("itm_dumbbell");
		inventoryActionsScript.AddItemToInventory ("itm_barbell_disc1");
		inventoryActionsScript.AddItemToInventory ("itm_barbell_disc2");
		inventoryActionsScript.AddItemToInventory ("itm_acetone");
		inventoryActionsScript.AddItemToInventory ("itm_mast_blood_sample");
		inventoryActionsScript.AddItemToInventory ("itm_quantronic_core");
		inventoryActionsScript.AddItemToInventory ("itm_skeleton_key");
		inventoryActionsScript.AddItemToInventory ("itm_postrium");
		inventoryActionsScript.AddItemToInventory ("itm_xenride");
		inventoryActionsScript.AddItemToInventory ("itm_note");
		inventoryActionsScript.AddItemToInventory ("itm_apple");
		inventoryActionsScript.AddItemToInventory ("itm_walkie_talkie");
		inventoryActionsScript.AddItemToInventory ("itm_book_hobbit");
		inventoryActionsScript.AddItemToInventory ("itm_toothbrush");
		// The numbered and named blood packs are each a distinct id, so each one is added
		// separately.
		inventoryActionsScript.AddItemToInventory ("itm_bloodpack_1");
		inventoryActionsScript.AddItemToInventory ("itm_bloodpack_2");
		inventoryActionsScript.AddItemToInventory ("itm_bloodpack_3");
		inventoryActionsScript.AddItemToInventory ("itm_syringe");
		inventoryActionsScript.AddItemToInventory ("itm_bloodpack_maya_ada");
		inventoryActionsScript.AddItemToInventory ("itm_bloodpack_peri_res");
		inventoryActionsScript.AddItemToInventory ("itm_bloodpack_vera_atid");
		inventoryActionsScript.AddItemToInventory ("itm_book_maniac");
		inventoryActionsScript.AddItemToInventory ("itm_book_morale");
		inventoryActionsScript.AddItemToInventory ("itm_gun");
		inventoryActionsScript.AddItemToInventory ("itm_kevlar_vest");
		inventoryActionsScript.AddItemToInventory ("itm_baton");
		inventoryActionsScript.AddItemToInventory ("itm_neural_enhancer");
		inventoryActionsScript.AddItemToInventory ("itm_pet_control_collar");
		inventoryActionsScript.AddItemToInventory ("itm_merger_lab_access_card");
		inventoryActionsScript.AddItemToInventory ("itm_seperator_lab_access_card");
		inventoryActionsScript.AddItemToInventory ("itm_mini_bomb");
		inventoryActionsScript.AddItemToInventory ("itm_detonator");
		// Every crate state, whether open, heavy, very heavy or wired, is its own id, so all of
		// them are added side by side.
		inventoryActionsScript.AddItemToInventory ("itm_large_crate");
		inventoryActionsScript.AddItemToInventory ("itm_open_crate");
		inventoryActionsScript.AddItemToInventory ("itm_heavy_crate");
		inventoryActionsScript.AddItemToInventory ("itm_very_heavy_crate");
		inventoryActionsScript.AddItemToInventory ("itm_wired_crate");
		inventoryActionsScript.AddItemToInventory ("itm_wired_heavy_crate");
		inventoryActionsScript.AddItemToInventory ("itm_wired_very_heavy_crate");
		inventoryActionsScript.AddItemToInventory ("itm_scalpel");
		inventoryActionsScript.AddItemToInventory ("itm_prototype_drugs_lab_access_card");
		inventoryActionsScript.AddItemToInventory ("itm_neo_physics_lab_access_card");
		inventoryActionsScript.AddItemToInventory ("itm_rupa_hair");
		inventoryActionsScript.AddItemToInventory ("itm_harigol");
		inventoryActionsScript.AddItemToInventory ("itm_oblivion");
		inventoryActionsScript.AddItemToInventory ("itm_sedative");
		inventoryActionsScript.AddItemToInventory ("itm_strongbox");
		inventoryActionsScript.AddItemToInventory ("itm_antidote");
		inventoryActionsScript.AddItemToInventory ("itm_leaf");
    }
}
