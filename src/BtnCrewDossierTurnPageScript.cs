using UnityEngine;

public class BtnCrewDossierTurnPageScript : MonoBehaviour {

    public void OnMouseDown() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
        var unPauseRoom = areaContainer.GetComponent<UnPauseRoomScript>();

        // Order matters: hiding runs first over all pages, and showing runs after the page number
        // changes, so only the new page ends up visible.
        CrewDossierHideAllPages();

        CrewDossierTurnPage();

        CrewDossierShowPage();
    }

    public void CrewDossierTurnPage() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();

        // Pages are numbered from 1 to CrewDossierMax; with a maximum of 3, page 2 becomes 3 and
        // page 3 wraps back to 1.
        if (globalVariables.CrewDossierPage == globalVariables.CrewDossierMax) { globalVariables.CrewDossierPage = 1; } else { globalVariables.CrewDossierPage += 1; }
    }

    public void CrewDossierShowPage() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();

        string objectName = string.Empty;

        // Page 2 gives "imgCrewDossier2" in English and "imgCrewDossier2RUS" in Russian; only
        // these two languages produce a name.
        if (globalVariables.Language == "English") { objectName = "imgCrewDossier" + globalVariables.CrewDossierPage.ToString(); }
        if (globalVariables.Language == "Russian") { objectName = "imgCrewDossier" + globalVariables.CrewDossierPage.ToString() + "RUS"; }

        getObjectScript.GetCrewDossierObject(objectName).SetActive(true);
    }

    public void CrewDossierHideAllPages() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();

        // Both language variants of every page from 1 to CrewDossierMax inclusive are hidden, so a
        // page from the other language never stays visible. Each variant must exist for every page
        // number.
        for (int i = 1; i <= globalVariables.CrewDossierMax; i++) {
            string objectName = "imgCrewDossier" + i.ToString();
            string objectNameRUS = "imgCrewDossier" + i.ToString() + "RUS";

            getObjectScript.GetCrewDossierObject(objectName).SetActive(false);
            getObjectScript.GetCrewDossierObject(objectNameRUS).SetActive(false);
        }
    }
}
