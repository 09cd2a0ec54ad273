/*
 * Hover prompts and click replies for the medical bay treatment pod. Click replies check
 * MedicalBayRansacked first and the verb second, as the console does. No branch here changes game
 * state; each one shows text, plays a voiceover or calls the generic phrase. While the bay is
 * intact, Use and OpenClose send the player to the console and UseWith falls to the generic
 * phrase. Once it is ransacked, each verb gets a reply about the wrecked pod.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ObjMedicalBayPodScript : MonoBehaviour
{

	/* Hover text show methods */
	public void OnMouseOver()
	{
		//=== Source for translation ===
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables VarGlobal = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextScript = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();

		if (VarGlobal.Act == "Examine")
		{
			TextScript.ShowTextOutput("Examine the treatment pod");
		}
		else if  (VarGlobal.Act == "Use")
		{
			TextScript.ShowTextOutput("Use the treatment pod");
		}
		else if  (VarGlobal.Act == "Take")
		{
			TextScript.ShowTextOutput("Take the treatment pod");
		}
		else if  (VarGlobal.Act == "OpenClose")
		{
			TextScript.ShowTextOutput("Open the treatment pod");
		}
		else if (VarGlobal.Act == "UseWith")
		{
			// For UseWith, ItemsUsedText goes in front of the pod name. Any Language other than
			// English or Russian shows nothing.
			if (VarGlobal.Language == "English")
			{TextScript.ShowTextOutput(VarGlobal.ItemsUsedText + " the treatment pod");}

			else if (VarGlobal.Language == "Russian")
			{TextScript.ShowTranslation(VarGlobal.ItemsUsedText + "на медицинскую капсулу");}
		}
	}

	/* On click actions */
	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Sound = GameObject.Find("Common_Sounds");

		GlobalVariables VarGlobal = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextScript = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GenericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DefAllAudio = Sound.GetComponent<DefineAllAudioScript>();

		// The flag is read once per click and decides which reply set the verbs below use.
		if (Booleans.CheckStoryElements("MedicalBayRansacked") == false)
		{
			/* Examine */
			if (VarGlobal.Act == "Examine")
			{
				TextScript.ShowTextOutput("Patient can stand inside this pod, and the medical bay devices will treat him");	
				DefAllAudio.PlayVoiceover("vcoInteract__Medical_bay_Patient_can_stand_inside_this_pod_and_the_medical_bay_devices_will_treat_him");
			}
			/* Use */
			else if  (VarGlobal.Act == "Use")
			{
				// The intact pod can't be used directly; the reply points to the console instead.
				TextScript.ShowTextOutput("I better use this console first");	
				DefAllAudio.PlayVoiceover("vcoInteract__Medical_bay_I_better_use_this_console_first");
			}
			/* Take */
			else if  (VarGlobal.Act == "Take")
			{
				TextScript.ShowTextOutput("No, too bulky");
				DefAllAudio.PlayVoiceover("vcoInteract__Medical_bay_No_too_bulky");
			}
			/* Open/Close */
			else if  (VarGlobal.Act == "OpenClose")
			{
				// The pod itself never opens here. The reply only refers to the console.
				TextScript.ShowTextOutput("It will open once I use the console");
				DefAllAudio.PlayVoiceover("vcoInteract__Medical_bay_It_will_open_once_I_use_the_console");
			}
			/* Use With */
			else if  (VarGlobal.Act == "UseWith")
			{
				GenericPhrase.GenericPhrase ();
			}
		}
		else
		{
			/* Examine */
			if (VarGlobal.Act == "Examine")
			{
				TextScript.ShowTextOutput("How horrid! The treatment pod is devastated!");	
				DefAllAudio.PlayVoiceover("vcoInteract_MedicalBay_How_horrid_The_treatment_pod_is_devastated");
			}
			/* Use */
			else if  (VarGlobal.Act == "Use")
			{
				TextScript.ShowTextOutput("It's of no use now");	
				DefAllAudio.PlayVoiceover("vcoInteract_MedicalBay_Its_of_no_use_now");
			}
			/* Take */
			else if  (VarGlobal.Act == "Take")
			{
				// Take gives the same reply whether or not the bay is ransacked.
				TextScript.ShowTextOutput("No, too bulky");
				DefAllAudio.PlayVoiceover("vcoInteract__Medical_bay_No_too_bulky");
			}
			/* Open/Close */
			else if  (VarGlobal.Act == "OpenClose")
			{
				TextScript.ShowTextOutput("Why bother, it won't help me");
				DefAllAudio.PlayVoiceover("vcoInteract_MedicalBay_Why_bother_it_wont_help_me");
			}
			/* Use With */
			else if  (VarGlobal.Act == "UseWith")
			{
				if (Booleans.CheckStoryElements("MedicalBayRansacked") == false)
				{
					GenericPhrase.GenericPhrase ();
				}
				else
				{
					// This is the reply for any item used on the wrecked pod.
					TextScript.ShowTextOutput("I can't repair it, whatever I do");
					DefAllAudio.PlayVoiceover("vco_Interact_MedicalBay_I_can_t_repair_it_whatever_I_do");
				}
			}
		}
	}
}
