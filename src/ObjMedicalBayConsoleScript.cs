/*
 * Handles hover and click on the medical bay console and picks text and voiceover by the current
 * verb in VarGlobal.Act. Hover builds a prompt line. For UseWith it puts ItemsUsedText in front
 * and picks ShowTextOutput or ShowTranslation by Language. Click first checks the
 * MedicalBayRansacked story flag and then the verb, so the same verb gives a working-console or a
 * wrecked-console reply. Only Use on an intact console changes state: it records room fields and a
 * story element, then hands control to the MedicalAI conversation. Every event looks up
 * areaContainer, its components and the sound object by name again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ObjMedicalBayConsoleScript : MonoBehaviour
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

		// Act holds the verb the player chose; a value that matches none of these branches leaves
		// the prompt untouched.
		if (VarGlobal.Act == "Examine")
		{
			TextScript.ShowTextOutput("Examine the console");
		}
		else if  (VarGlobal.Act == "Use")
		{
			TextScript.ShowTextOutput("Use the console");
		}
		else if  (VarGlobal.Act == "Take")
		{
			TextScript.ShowTextOutput("Take the console");
		}
		else if  (VarGlobal.Act == "OpenClose")
		{
			TextScript.ShowTextOutput("Open the console");
		}
		else if (VarGlobal.Act == "UseWith")
		{
			// Any Language other than English or Russian shows no prompt for UseWith.
			if (VarGlobal.Language == "English")
			{TextScript.ShowTextOutput(VarGlobal.ItemsUsedText + " the console");}

			else if (VarGlobal.Language == "Russian")
			{TextScript.ShowTranslation(VarGlobal.ItemsUsedText + "на консоль");}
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

		// The flag is read once per click and decides which of the two reply sets the verbs below
		// use.
		if (Booleans.CheckStoryElements("MedicalBayRansacked") == false)
		{
			/* Examine */
			if (VarGlobal.Act == "Examine")
			{
				TextScript.ShowTextOutput("This is medical bay computer");	
				DefAllAudio.PlayVoiceover("vcoInteract__Medical_bay_This_is_medical_bay_computer");
			}
			/* Use */
			else if  (VarGlobal.Act == "Use")
			{
				// The two room fields and the MedicalBayConsole story element are written before
				// the conversation is defined and started.
				VarGlobal.PausedRoom = "MedicalBay";
				VarGlobal.MedicalBayRoom = "areaMedicalBay";
				VarGlobal.StoryElements.Add("MedicalBayConsole");
				GameObject Conversations = GameObject.Find("Conversations");
				LoadPhraseClass LoadPhrase = Conversations.GetComponent<LoadPhraseClass>();	
				ConversationMedicalAIMain ConvMedicalAIMainScript = Conversations.GetComponent<ConversationMedicalAIMain>();
				// The conversation text is defined first. StartConversation then gets the area
				// name, the start node "0" and VarGlobal.MedicalAIConversation.
				ConvMedicalAIMainScript.DefineMedicalAITextConversation();
				LoadPhrase.StartConversation("areaConversationMedicalAI", "0", VarGlobal.MedicalAIConversation);
			}
			/* Take */
			else if  (VarGlobal.Act == "Take")
			{
				TextScript.ShowTextOutput("Carry this console? Why?");
				DefAllAudio.PlayVoiceover("vcoInteract__Medical_bay_Carry_this_console_Why");
			}
			/* Open/Close */
			else if  (VarGlobal.Act == "OpenClose")
			{
				TextScript.ShowTextOutput("No! I need it working!");
				DefAllAudio.PlayVoiceover("vcoInteract__Medical_bay_No_I_need_it_working");
			}
			/* Use With */
			else if  (VarGlobal.Act == "UseWith")
			{
				// An item used on the intact console gets the shared generic reply.
				GenericPhrase.GenericPhrase ();
			}
		}
		else
		{
			/* Examine */
			if (VarGlobal.Act == "Examine")
			{
				TextScript.ShowTextOutput("Oh dear! Someone destroyed the computer!");	
				DefAllAudio.PlayVoiceover("vcoInteract_MedicalBay_Oh_dear_Someone_destroyed_the_computer");
			}
			/* Use */
			else if  (VarGlobal.Act == "Use")
			{
				// On a ransacked console Use gives only a line and a voiceover; no conversation
				// starts.
				TextScript.ShowTextOutput("It's crashed, it will never work");
				DefAllAudio.PlayVoiceover("vcoInteract_MedicalBay_Its_crashed_it_will_never_work");
			}
			/* Take */
			else if  (VarGlobal.Act == "Take")
			{
				TextScript.ShowTextOutput("Carry this console? Why?");
				DefAllAudio.PlayVoiceover("vcoInteract__Medical_bay_Carry_this_console_Why");
			}
			/* Open/Close */
			else if  (VarGlobal.Act == "OpenClose")
			{
				TextScript.ShowTextOutput("No point checking inside, it will never work again");
				DefAllAudio.PlayVoiceover("vcoInteract_MedicalBay_No_point_checking_inside_it_will_never_work_again");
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
					// This is the reply for an item used on the wrecked console.
					TextScript.ShowTextOutput("Whatever I do, it's impossible to fix this computer");
					DefAllAudio.PlayVoiceover("vco_Interact_MedicalBay_Whatever_I_do_it_s_impossible_to_fix_this_computer");
				}
			}
		}
	}
}
