/*
 * Handles the walkie-talkie on the bed. Hovering shows a hint for the current action, and every
 * click first prepares the walkie-talkie conversation text. Take locks the cursor, plays a pick-up
 * sound, records TookWalkieTalkie and hides the item. A chain of Invoke calls then shows a line
 * with its voiceover after 0.5 s and repeats it after 0.6 s. At 4.0 s it frees the cursor and
 * starts the conversation.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine.Video;

public class ObjEastBedroomWalkieTalkieScript : MonoBehaviour
{
	/// <summary>
	/// Called every frame while hovered. The text depends only on Act and, for UseWith, on Language
	/// and ItemsUsedText.
	/// </summary>
	public void OnMouseOver ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables gblVar = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript arCont = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScr = getObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript boolCont = areaContainer.GetComponent<BooleansScript> ();
		if (gblVar.Act == "Examine") {
			txtUpdScr.ShowTextOutput ("Examine the walkie-talkie");
		} else if (gblVar.Act == "Use") {
			txtUpdScr.ShowTextOutput ("Use the walkie-talkie");
		} else if (gblVar.Act == "Take") {
			txtUpdScr.ShowTextOutput ("Take the walkie-talkie");
		} else if (gblVar.Act == "OpenClose") {
			txtUpdScr.ShowTextOutput ("Open the walkie-talkie");
		} else if (gblVar.Act == "UseWith") {
			if(gblVar.Language == "English"){
				txtUpdScr.ShowTextOutput (gblVar.ItemsUsedText + " the walkie-talkie");
			} else if(gblVar.Language == "Russian"){
				// Russian text goes through ShowTranslation rather than ShowTextOutput, and any
				// other language shows nothing.
				txtUpdScr.ShowTranslation (gblVar.ItemsUsedText + " на маленькую рацию");
			}
		}
	}

	public void OnMouseDown ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject thePlayer = GameObject.Find ("Inventory");
		GameObject theCommonSounds = GameObject.Find ("Common_Sounds");
		GlobalVariables gblVar = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript arCont = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScr = getObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript boolCont = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript gnrPh = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript theDefineAllAudio = theCommonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryActions thePlayerIAct = thePlayer.GetComponent<InventoryActions> ();
		InventoryVisual thePlayerIVis = thePlayer.GetComponent<InventoryVisual> ();
		// Runs on every click, whatever Act is, before the branch. So it has already run by the
		// time the Take path reaches StartConversation about 4 s later.
		GameObject conversations = GameObject.Find ("Conversations");
		ConversationWalkieTalkieMain convrWTM = conversations.GetComponent<ConversationWalkieTalkieMain> ();
		convrWTM.DefineWalkieTalkieTextConversation ();
		if (gblVar.Act == "Examine") {
			txtUpdScr.ShowTextOutput ("A small radio used for short distances");
			theDefineAllAudio.PlayVoiceover ("vcoInteract__East_bedroom_A_small_radio_used_for_short_distances");
		} else if (gblVar.Act == "Use") {
			txtUpdScr.ShowTextOutput ("I won't be able to use it from here");
			theDefineAllAudio.PlayVoiceover ("vcoInteract__East_bedroom_I_wont_be_able_to_use_it_from_here");
		} else if (gblVar.Act == "Take") {
			// The cursor stays locked and hidden from this click until the conversation step frees
			// it, 0.5 s plus 3.5 s, that is 4.0 s later.
			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;
			theDefineAllAudio.PlaySoundOrVoice ("sndEastBedroom_Walkie_talkie_picked_up_from_bed");
			Invoke ("sndEastBedroom_Walkie_talkie_picked_up_from_bedMediaEnded", 0.5f);
			// Records TookWalkieTalkie right away, not after the delays, and hides both the
			// picture and the object named objEastBedroomWalkieTalkie.
			gblVar.StoryElements.Add ("TookWalkieTalkie");
			getObject.GetObjectRoom ("areaEastBedroom", "imgEastBedroomWalkieTalkie").SetActive (false);
			getObject.GetObjectRoom ("areaEastBedroom", "objEastBedroomWalkieTalkie").SetActive (false);
		} else if (gblVar.Act == "OpenClose") {
			gnrPh.GenericPhrase ();
		} else if (gblVar.Act == "UseWith") {
			// GetUsedItem runs before the refusal, and the walkie-talkie stays in the room.
			thePlayerIAct.GetUsedItem ();
			txtUpdScr.ShowTextOutput ("Not as it is now");
			theDefineAllAudio.PlayVoiceover ("vcoInteract__East_bedroom_Not_as_it_is_now");
		}
	}

	/// <summary>
	/// Reached 0.5 s after the Take click. It schedules two calls from the same moment,
	/// WalkieTalkieTaken at +0.1 s and the conversation start at +3.5 s, which is 0.6 s and 4.0 s
	/// after the click.
	/// </summary>
	public void sndEastBedroom_Walkie_talkie_picked_up_from_bedMediaEnded ()
	{
		GameObject theCommonSounds = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript theDefineAllAudio = theCommonSounds.GetComponent<DefineAllAudioScript> ();
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject thePlayer = GameObject.Find ("Inventory");
		GlobalVariables gblVar = areaContainer.GetComponent<GlobalVariables> ();
		GameObject areaRoom = new GameObject ();
		AreaContainerScript arCont = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScr = getObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		Invoke ("WalkieTalkieTaken", 0.1f);
		txtUpdScr.ShowTextOutput ("I hear someone on it!");
		theDefineAllAudio.PlayVoiceover ("vcoInteract__East_bedroom_I_hear_someone_on_it");
		// The 3.5 s is a fixed wait for the voiceover, and the conversation starts after it
		// whatever the clip's real length is.
		Invoke ("vcoInteract__East_bedroom_I_hear_someone_on_itMediaEnded", 3.5f);
	}

	/// <summary>
	/// Gives the mouse back before starting the conversation in areaConversationWalkieTalkie,
	/// passing "0" as its second argument and the conversation data held in GlobalVariables.
	/// </summary>
	public void vcoInteract__East_bedroom_I_hear_someone_on_itMediaEnded ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject thePlayer = GameObject.Find ("Inventory");
		GlobalVariables gblVar = areaContainer.GetComponent<GlobalVariables> ();
		GameObject conversations = GameObject.Find ("Conversations");
		LoadPhraseClass theLPC = conversations.GetComponent<LoadPhraseClass> ();
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		theLPC.StartConversation ("areaConversationWalkieTalkie", "0", gblVar.WalkieTalkieConversation);
	}

	/// <summary>
	/// Shows the same line again 0.1 s after it was first set, which is 0.6 s after the Take click.
	/// </summary>
	public void WalkieTalkieTaken ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables gblVar = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript arCont = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScr = getObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		txtUpdScr.ShowTextOutput ("I hear someone on it!");
	}
}
