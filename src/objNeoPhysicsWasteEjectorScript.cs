/*
 * Handles hover text and clicks for the waste ejector object in the NeoPhysics lab. Both handlers
 * branch on the current action in gv.Act, and each branch picks its wording from the
 * ReadAlexandrasBook story flag. Before that flag is set, the object is an unnamed "weird looking
 * hickey" or tube; after it is set, the object is called the Waste Ejector. Only Take, after the
 * book has been read, changes state: the object leaves the room, the item enters the inventory,
 * and a story flag is added.
 */
using UnityEngine;
using UnityEngine.UI;


public class ObjNeoPhysicsWasteEjectorScript : MonoBehaviour
{
	public void OnMouseOver()
	{
		GameObject SystemDataContainer;
		GameObject Inventory;
		GameObject Common_Sounds;

		SystemDataContainer = GameObject.Find("areaContainer");
		GlobalVariables gv = SystemDataContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = SystemDataContainer.GetComponent<AreaContainerScript>();
		GetObjectScript go = SystemDataContainer.GetComponent<GetObjectScript>();
		TextUpdateScript tu = go.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript bs = SystemDataContainer.GetComponent<BooleansScript>();

		// Any act other than the five handled here shows no hover text.
		if(gv.Act == "Examine")
		{
			if(!bs.CheckStoryElements("ReadAlexandrasBook"))
			{
				tu.ShowTextOutput("Examine the weird looking hickey");
			}
			else
			{
				tu.ShowTextOutput("Examine the Waste Ejector");
			}
		}
		else if(gv.Act == "Use")
		{
			if(!bs.CheckStoryElements("ReadAlexandrasBook"))
			{
				tu.ShowTextOutput("Use the weird looking hickey");
			}
			else
			{
				tu.ShowTextOutput("Use the Waste Ejector");
			}
		}
		else if(gv.Act == "Take")
		{
			if(!bs.CheckStoryElements("ReadAlexandrasBook"))
			{
				tu.ShowTextOutput("Take the weird looking hickey");
			}
			else
			{
				tu.ShowTextOutput("Take the Waste Ejector");
			}
		}
		else if(gv.Act == "OpenClose")
		{
			if(!bs.CheckStoryElements("ReadAlexandrasBook"))
			{
				tu.ShowTextOutput("Open the weird looking hickey");
			}
			else
			{
				tu.ShowTextOutput("Open the Waste Ejector");
			}
		}
		else if(gv.Act == "UseWith")
		{
			// gv.ItemsUsedText starts the caption, and the object's name is added after it.
			if(!bs.CheckStoryElements("ReadAlexandrasBook"))
			{
				tu.ShowTextOutput(gv.ItemsUsedText + " weird looking hickey");
			}
			else
			{
				tu.ShowTextOutput(gv.ItemsUsedText + " Waste Ejector");
			}
		}
	}


	public void OnMouseDown()
	{
		GameObject SystemDataContainer;
		GameObject Inventory;
		GameObject Common_Sounds;
		GameObject BtnNeoPhysicsEject;
		GameObject BtnNeoPhysicsEjectArea;
		GameObject BtnNeoPhysicsEjectAreaStars;

		SystemDataContainer = GameObject.Find("areaContainer");
		Inventory = GameObject.Find("Inventory");
		Common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables gv = SystemDataContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = SystemDataContainer.GetComponent<AreaContainerScript>();
		GetObjectScript go = SystemDataContainer.GetComponent<GetObjectScript>();
		TextUpdateScript tu = go.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript bs = SystemDataContainer.GetComponent<BooleansScript>();
		GenericPhraseScript gp = SystemDataContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript da = Common_Sounds.GetComponent<DefineAllAudioScript>();
		InventoryActions ia = Inventory.GetComponent<InventoryActions>();
		InventoryVisual iv = Inventory.GetComponent<InventoryVisual>();

		// Click responses use the same act and story-flag branching as the hover text.
		if(gv.Act == "Examine")
		{
			if(!bs.CheckStoryElements("ReadAlexandrasBook"))
			{
				tu.ShowTextOutput("What a funny looking tube!");
			}
			else
			{
				tu.ShowTextOutput("According to the book this is Waste Ejector");
			}
		}
		else if(gv.Act == "Use")
		{
			if(!bs.CheckStoryElements("ReadAlexandrasBook"))
			{
				tu.ShowTextOutput("I don't even kniow what it is!");
			}
			else
			{
				tu.ShowTextOutput("I don't need to use right now, but might need it later");
			}
		}
		else if(gv.Act == "Take")
		{
			// Before the flag is set, taking is refused and nothing changes.
			if(!bs.CheckStoryElements("ReadAlexandrasBook"))
			{
				tu.ShowTextOutput("I don't want to risk and take something that weird looking");
			}
			else
			{
				tu.ShowTextOutput("Okay, maybe I'll find a use!");

				// Invoked methods run only after this handler returns. TookNeoPhysicsWasteEjector
				// therefore shows the same caption again 0.1 s later, after the inventory refresh
				// and ActionsReset below.
				Invoke("TookNeoPhysicsWasteEjector",0.1f);
				// Both the image and the clickable object are deactivated, so the ejector can no
				// longer be seen or clicked.
				go.GetObjectRoom("areaNeoPhysicsLab","imgNeoPhysicsWasteEjector").SetActive(false);
				go.GetObjectRoom("areaNeoPhysicsLab","objNeoPhysicsWasteEjector").SetActive(false);
				// The item is added before RefreshInventory, so the refreshed inventory includes
				// it.
				ia.AddItemToInventory("itm_waste_ejector");
				iv.RefreshInventory();
				// Records the take in gv.StoryElements under TookNeoPhysicsWasteEjector.
				gv.StoryElements.Add("TookNeoPhysicsWasteEjector");
				da.PlaySoundOrVoice("sndWasteEjector");
				Invoke("sndWasteEjector_MediaEnded", 0.5f);
				iv.ActionsReset();
			}
		}
		else if(gv.Act == "OpenClose")
		{
			if(!bs.CheckStoryElements("ReadAlexandrasBook"))
			{
				tu.ShowTextOutput("What's to open");
			}
			else
			{
				tu.ShowTextOutput("Things like this work better when whole");
			}
		}
		else if(gv.Act == "UseWith")
		{
			if(!bs.CheckStoryElements("ReadAlexandrasBook"))
			{
				tu.ShowTextOutput("How would I combine something with whatever it is");
			}
			else
			{
				tu.ShowTextOutput("If I want to use Waste Ejector, I should take it first");
			}
		}
	}


	public void sndWasteEjector_MediaEnded()
	{
		GameObject SystemDataContainer;
		GameObject Inventory;
		GameObject Common_Sounds;

		SystemDataContainer = GameObject.Find("areaContainer");
		Inventory = GameObject.Find("Inventory");
		Common_Sounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript da = Common_Sounds.GetComponent<DefineAllAudioScript>();
		BooleansScript bs = SystemDataContainer.GetComponent<BooleansScript>();
		GlobalVariables gv = SystemDataContainer.GetComponent<GlobalVariables>();
	}

	/// <summary>
	/// Runs 0.1 s after a successful Take, through Invoke, and writes the take caption again.
	/// </summary>
	public void TookNeoPhysicsWasteEjector()
	{
		GameObject SystemDataContainer;

		SystemDataContainer = GameObject.Find("areaContainer");
		GlobalVariables gv = SystemDataContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = SystemDataContainer.GetComponent<AreaContainerScript>();
		GetObjectScript go = SystemDataContainer.GetComponent<GetObjectScript>();
		TextUpdateScript tu = go.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		tu.ShowTextOutput("Okay, maybe I'll find a use!");
	}
}
