/*
 * Handles the jettison room's chain for the verb held in GScript.Act. Hovering labels the action.
 * Clicking answers with a line, and a voiceover for every verb except OpenClose, without changing
 * any game state. Each click ends with IScript.ActionsReset whatever the verb. The chain object
 * itself is shown only when AreaJettisonMainScript.LoadMe finds JettisonChainAttached set.
 */
using UnityEngine;

public class ObjJettisonChainScript : MonoBehaviour {
	/// <summary>
	/// Unity calls this on every frame the pointer stays over the collider, so the label follows
	/// any change of verb while hovering.
	/// </summary>
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ACScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GOScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtScript = GOScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BScript = areaContainer.GetComponent<BooleansScript>();
		if (GScript.Act == "Examine") {
			txtScript.ShowTextOutput("Examine the chain");
		} else if (GScript.Act == "Use") {
			txtScript.ShowTextOutput("Use the chain");
		} else if (GScript.Act == "Take") {
			txtScript.ShowTextOutput("Take the chain");
		} else if (GScript.Act == "OpenClose") {
			txtScript.ShowTextOutput("Open the chain");
		} else if (GScript.Act == "UseWith") {
			// The item text comes first and the chain last. Russian goes through ShowTranslation
			// with a Russian suffix, and any other language shows no label.
			if (GScript.Language == "English") {
				txtScript.ShowTextOutput(GScript.ItemsUsedText + " the chain");
			} else if (GScript.Language == "Russian") {
				txtScript.ShowTranslation(GScript.ItemsUsedText + " на цепь");
			}
		}
	}

	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject INVENTORY = GameObject.Find("Inventory");
		GameObject sndS = GameObject.Find("Common_Sounds");
		GlobalVariables GScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ACScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GOScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtScript = GOScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GPScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript soundScript = sndS.GetComponent<DefineAllAudioScript>();
		InventoryVisual IScript = INVENTORY.GetComponent<InventoryVisual>();
		InventoryActions IAScript = INVENTORY.GetComponent<InventoryActions> ();
		if (GScript.Act == "Examine") {
			txtScript.ShowTextOutput("This chain will hold me if I open the jettison bay");
			soundScript.PlayVoiceover ("vcoInteract__Jettison_Room_This_chain_will_hold_me_if_I_open_the_jettison_bay");
		} else if (GScript.Act == "Use") {
			txtScript.ShowTextOutput("I'll attach it to myself when I need");
			soundScript.PlayVoiceover ("vcoInteract__Jettison_Room_Ill_attach_it_to_myself_when_I_need");
		} else if (GScript.Act == "Take") {
			txtScript.ShowTextOutput("Its better to leave it where it is");
			soundScript.PlayVoiceover ("vcoInteract__Jettison_Room_Its_better_to_leave_it_where_it_is");
		} else if (GScript.Act == "OpenClose") {
			// Text only; OpenClose is the one branch with no voiceover.
			txtScript.ShowTextOutput("How?");
		} else if (GScript.Act == "UseWith") {
			// The used item is registered first. Unlike the door's use-with branch, this gives a
			// fixed chain-specific refusal rather than the generic phrase.
			IAScript.GetUsedItem ();
			txtScript.ShowTextOutput("I don't need to do anything with the chain");
			soundScript.PlayVoiceover ("vcoInteract__Jettison_Room_I_dont_need_to_do_anything_with_the_chain");
		} 
		// Runs after every branch, including an Act value that none of them matches, so every
		// click on the chain ends the same way.
		IScript.ActionsReset ();

	}

}
