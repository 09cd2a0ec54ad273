/*
 * Shows one page of the crew dossier at a time. StartCrewDossier hides every page image, sets
 * GV.CrewDossierPage to 1 and then shows that page. CrewDossierShowPage reads the page number and
 * GV.Language each time it runs and activates only the matching image, which GetObjectScript finds
 * by name.
 */
using UnityEngine;
using UnityEngine.UI;


public class AreaCrewDossierMainScript : MonoBehaviour
{
	public void StartCrewDossier()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TUS = GOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BS = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GPS = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DAAS = Sounds.GetComponent<DefineAllAudioScript>();
		InventoryVisual IVS = Inventory.GetComponent<InventoryVisual>();
		InventoryActions IA = Inventory.GetComponent<InventoryActions>();

		// Hiding comes first so that only one image ends up active, and the page number has to be
		// set before CrewDossierShowPage reads it.
		CrewDossierHideAllPages();
		GV.CrewDossierPage = 1;
		CrewDossierShowPage();
	}

	public void CrewDossierHideAllPages()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();

		// Pages are numbered from 1 to CrewDossierMax inclusive, and each has an English image and
		// a RUS image. With a max of 3, this deactivates imgCrewDossier1 to imgCrewDossier3 and
		// imgCrewDossier1RUS to imgCrewDossier3RUS.
		for (int i = 1; i <= GV.CrewDossierMax; i++)
		{
			string pageName = "imgCrewDossier" + i.ToString();
			string pageNameRus = "imgCrewDossier" + i.ToString() + "RUS";
			GOS.GetCrewDossierObject(pageName).SetActive(false);
			GOS.GetCrewDossierObject(pageNameRus).SetActive(false);
		}
	}

	public void CrewDossierShowPage()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();

		// Only the exact strings "English" and "Russian" build a name; for page 2 in Russian the
		// name is imgCrewDossier2RUS.
		string pageName = string.Empty;
		if (GV.Language == "English")
		{
			pageName = "imgCrewDossier" + GV.CrewDossierPage.ToString();
		}
		if (GV.Language == "Russian")
		{
			pageName = "imgCrewDossier" + GV.CrewDossierPage.ToString() + "RUS";
		}

		// This only turns a page on. Code that changes the page must call CrewDossierHideAllPages
		// first, as StartCrewDossier does, or the previous page stays visible.
		GOS.GetCrewDossierObject(pageName).SetActive(true);
	}
}
