/*
 * Resumes play from the pause menu by hiding "areaMenu", showing "areaMain", then reading
 * GlobalVariables.PausedRoom. For each branch whose string matches, it fetches that room's area
 * object through GetObjectScript.GetRoom and activates it through
 * AreaContainerScript.ActivateArea. In most branches it then calls the room script's LoadMe. The
 * branches are independent if statements, not an else-if chain, so every comparison runs and every
 * matching branch executes. The == comparison is ordinal and case-sensitive, so PausedRoom must
 * hold exactly one of the listed values. On any other value, including null, only the switch from
 * menu to main happens and no room is shown.
 */
using UnityEngine;

public class UnPauseRoomScript : MonoBehaviour
{
    /// <summary>
    /// Relies on components found by name at call time. "areaContainer" must carry GlobalVariables,
    /// AreaContainerScript and GetObjectScript, and "Inventory" and "Common_Sounds" must be active,
    /// since GetComponent is called on each GameObject.Find result.
    /// </summary>
    public void UnPauseRoom()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScriptScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
        GameObject lblTextOutput = GetObjectScriptScript.GetUIObject("lblTextOutput");
        TextUpdateScript TextUpdateScriptScript = lblTextOutput.GetComponent<TextUpdateScript>();
        BooleansScript BooleansScriptScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScriptScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript DefineAllAudioScriptScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual InventoryVisualScript = inventory.GetComponent<InventoryVisual>();
        InventoryActions InventoryActionsScript = inventory.GetComponent<InventoryActions>();
        // The menu area is hidden and the main area shown before any room branch runs, so every
        // room is activated after "areaMain".
        AreaContainerScriptScript.DeactivateArea("areaMenu");
        AreaContainerScriptScript.ActivateArea("areaMain");
		// PausedRoom holds the room key without the "area" prefix. The area name is usually that
		// key with "area" in front, except in the branches below that map it differently.
		if (GlobalVariablesScript.PausedRoom == "Airlock") //Airlock
        {
            // The same area name goes to GetRoom and to ActivateArea. The room script is taken
            // from the returned object, so that object must carry an AreaAirlockMainScript, or the
            // LoadMe call fails on null.
            GameObject area = GetObjectScriptScript.GetRoom("areaAirlock");
            AreaAirlockMainScript AreaScript = area.GetComponent<AreaAirlockMainScript>();
            AreaContainerScriptScript.ActivateArea("areaAirlock");
            // LoadMe runs after ActivateArea, so the room script works on an area that is already
            // active.
            AreaScript.LoadMe();
        }
        // A new room needs a block of this same shape: the key compared with PausedRoom, the area
        // name passed to both GetRoom and ActivateArea, and the room's own script type, whose
        // LoadMe is called.
        if (GlobalVariablesScript.PausedRoom == "Armory") //Armory
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaArmory");
            AreaArmoryMainScript AreaScript = area.GetComponent<AreaArmoryMainScript>();
            AreaContainerScriptScript.ActivateArea("areaArmory");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "BloodyPod") //BloodyPod
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaBloodyPod");
            AreaBloodyPodMainScript AreaScript = area.GetComponent<AreaBloodyPodMainScript>();
            AreaContainerScriptScript.ActivateArea("areaBloodyPod");
            AreaScript.LoadMe();
        }
        // Each block declares its own area and AreaScript locals, so the repeated names do not
        // clash between branches.
        if (GlobalVariablesScript.PausedRoom == "Bridge") //Bridge
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaBridge");
            AreaBridgeMainScript AreaScript = area.GetComponent<AreaBridgeMainScript>();
            AreaContainerScriptScript.ActivateArea("areaBridge");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "CaptainQuarters") //CaptainQuarters
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaCaptainQuarters");
            AreaCaptainQuartersMainScript AreaScript = area.GetComponent<AreaCaptainQuartersMainScript>();
            AreaContainerScriptScript.ActivateArea("areaCaptainQuarters");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "CrewQuarters") //CrewQuarters
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaCrewQuarters");
            AreaCrewQuartersMainScript AreaScript = area.GetComponent<AreaCrewQuartersMainScript>();
            AreaContainerScriptScript.ActivateArea("areaCrewQuarters");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "DiningRoom") //DiningRoom
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaDiningRoom");
            AreaDiningRoomMainScript AreaScript = area.GetComponent<AreaDiningRoomMainScript>();
            AreaContainerScriptScript.ActivateArea("areaDiningRoom");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "EastBedroom") //EastBedroom
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaEastBedroom");
            AreaEastBedroomMainScript AreaScript = area.GetComponent<AreaEastBedroomMainScript>();
            AreaContainerScriptScript.ActivateArea("areaEastBedroom");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "Elevator") //Elevator
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaElevator");
            AreaElevatorMainScript AreaScript = area.GetComponent<AreaElevatorMainScript>();
            AreaContainerScriptScript.ActivateArea("areaElevator");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "EngineeringBay") //EngineeringBay
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaEngineeringBay");
            AreaEngineeringBayMainScript AreaScript = area.GetComponent<AreaEngineeringBayMainScript>();
            AreaContainerScriptScript.ActivateArea("areaEngineeringBay");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "Gym") //Gym
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaGym");
            AreaGymMainScript AreaScript = area.GetComponent<AreaGymMainScript>();
            AreaContainerScriptScript.ActivateArea("areaGym");
            AreaScript.LoadMe();
        }
        // Hibernation1 and Hibernation2 are separate keys, each with its own area and script type;
        // the digit is part of the exact match.
        if (GlobalVariablesScript.PausedRoom == "Hibernation1") //Hibernation1
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaHibernation1");
            AreaHibernation1MainScript AreaScript = area.GetComponent<AreaHibernation1MainScript>();
            AreaContainerScriptScript.ActivateArea("areaHibernation1");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "Hibernation2") //Hibernation2
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaHibernation2");
            AreaHibernation2MainScript AreaScript = area.GetComponent<AreaHibernation2MainScript>();
            AreaContainerScriptScript.ActivateArea("areaHibernation2");
            AreaScript.LoadMe();
        }
        // The key "Jettison" opens "areaJettisonRoom" with AreaJettisonMainScript, so the stored
        // key and the area name differ. Changing only one of them stops this branch from matching
        // or from finding its area.
        if (GlobalVariablesScript.PausedRoom == "Jettison") //Jettison
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaJettisonRoom");
            AreaJettisonMainScript AreaScript = area.GetComponent<AreaJettisonMainScript>();
            AreaContainerScriptScript.ActivateArea("areaJettisonRoom");
            AreaScript.LoadMe();
        }
        // Keyboard and PrisonKeypad are resumed like rooms, through the same GetRoom, ActivateArea
        // and LoadMe sequence.
        if (GlobalVariablesScript.PausedRoom == "Keyboard") //Keyboard
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaKeyboard");
            AreaKeyboardMainScript AreaScript = area.GetComponent<AreaKeyboardMainScript>();
            AreaContainerScriptScript.ActivateArea("areaKeyboard");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "PrisonKeypad") //PrisonKeypad
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaPrisonKeypad");
            AreaPrisonKeypadMainScript AreaScript = area.GetComponent<AreaPrisonKeypadMainScript>();
            AreaContainerScriptScript.ActivateArea("areaPrisonKeypad");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "Kitchen") //Kitchen
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaKitchen");
            AreaKitchenMainScript AreaScript = area.GetComponent<AreaKitchenMainScript>();
            AreaContainerScriptScript.ActivateArea("areaKitchen");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "Library") //Library
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaLibrary");
            AreaLibraryMainScript AreaScript = area.GetComponent<AreaLibraryMainScript>();
            AreaContainerScriptScript.ActivateArea("areaLibrary");
            AreaScript.LoadMe();
        }
        // The keys "Lockers1" and "Lockers2" map to "areaLockerRoom1" and "areaLockerRoom2", while
        // their scripts keep the Lockers naming.
        if (GlobalVariablesScript.PausedRoom == "Lockers1") //Lockers1
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaLockerRoom1");
            AreaLockers1MainScript AreaScript = area.GetComponent<AreaLockers1MainScript>();
            AreaContainerScriptScript.ActivateArea("areaLockerRoom1");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "Lockers2") //Lockers2
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaLockerRoom2");
            AreaLockers2MainScript AreaScript = area.GetComponent<AreaLockers2MainScript>();
            AreaContainerScriptScript.ActivateArea("areaLockerRoom2");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "LowerDeck") //LowerDeck
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaLowerDeck");
            AreaLowerDeckMainScript AreaScript = area.GetComponent<AreaLowerDeckMainScript>();
            AreaContainerScriptScript.ActivateArea("areaLowerDeck");
            AreaScript.LoadMe();
        }
        // The key "MainConsole" opens "areaMainConsole", which is distinct from "areaMain", the
        // area switched on at the start of the method.
        if (GlobalVariablesScript.PausedRoom == "MainConsole") //MainConsole
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaMainConsole");
            AreaMainConsoleMainScript AreaScript = area.GetComponent<AreaMainConsoleMainScript>();
            AreaContainerScriptScript.ActivateArea("areaMainConsole");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "MainHall") //MainHall
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaMainHall");
            AreaMainHallMainScript AreaScript = area.GetComponent<AreaMainHallMainScript>();
            AreaContainerScriptScript.ActivateArea("areaMainHall");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "MedicalBay") //MedicalBay
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaMedicalBay");
            AreaMedicalBayMainScript AreaScript = area.GetComponent<AreaMedicalBayMainScript>();
            AreaContainerScriptScript.ActivateArea("areaMedicalBay");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "Merger") //Merger
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaMerger");
            AreaMergerMainScript AreaScript = area.GetComponent<AreaMergerMainScript>();
            AreaContainerScriptScript.ActivateArea("areaMerger");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "Morgue") //Morgue
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaMorgue");
            AreaMorgueMainScript AreaScript = area.GetComponent<AreaMorgueMainScript>();
            AreaContainerScriptScript.ActivateArea("areaMorgue");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "Pantry") //Pantry
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaPantry");
            AreaPantryMainScript AreaScript = area.GetComponent<AreaPantryMainScript>();
            AreaContainerScriptScript.ActivateArea("areaPantry");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "Pharmacy") //Pharmacy
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaPharmacy");
            AreaPharmacyMainScript AreaScript = area.GetComponent<AreaPharmacyMainScript>();
            AreaContainerScriptScript.ActivateArea("areaPharmacy");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "Prison") //Prison
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaPrison");
            AreaPrisonMainScript AreaScript = area.GetComponent<AreaPrisonMainScript>();
            AreaContainerScriptScript.ActivateArea("areaPrison");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "PrototypeDrugsLab") //PrototypeDrugsLab
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaPrototypeDrugsLab");
            AreaPrototypeDrugsLabMainScript AreaScript = area.GetComponent<AreaPrototypeDrugsLabMainScript>();
            AreaContainerScriptScript.ActivateArea("areaPrototypeDrugsLab");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "PsychiatricWard") //PsychiatricWard
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaPsychiatricWard");
            AreaPsychiatricWardMainScript AreaScript = area.GetComponent<AreaPsychiatricWardMainScript>();
            AreaContainerScriptScript.ActivateArea("areaPsychiatricWard");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "Reactor") //Reactor
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaReactor");
            AreaReactorMainScript AreaScript = area.GetComponent<AreaReactorMainScript>();
            AreaContainerScriptScript.ActivateArea("areaReactor");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "RubbishChute") //RubbishChute
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaRubbishChute");
            AreaRubbishChuteMainScript AreaScript = area.GetComponent<AreaRubbishChuteMainScript>();
            AreaContainerScriptScript.ActivateArea("areaRubbishChute");
            AreaScript.LoadMe();
        }
        // ScienceCorridorEast and ScienceCorridorWest differ only in their last word, and each
        // needs its own exact key.
        if (GlobalVariablesScript.PausedRoom == "ScienceCorridorEast") //ScienceCorridorEast
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaScienceCorridorEast");
            AreaScienceCorridorEastMainScript AreaScript = area.GetComponent<AreaScienceCorridorEastMainScript>();
            AreaContainerScriptScript.ActivateArea("areaScienceCorridorEast");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "ScienceCorridorWest") //ScienceCorridorWest
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaScienceCorridorWest");
            AreaScienceCorridorWestMainScript AreaScript = area.GetComponent<AreaScienceCorridorWestMainScript>();
            AreaContainerScriptScript.ActivateArea("areaScienceCorridorWest");
            AreaScript.LoadMe();
        }
        // The key is spelled "Separator", but the area and the script use "Seperator". Both
        // spellings must stay as written for this branch to find its room.
        if (GlobalVariablesScript.PausedRoom == "Separator") //Separator
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaSeperator");
            AreaSeperatorMainScript AreaScript = area.GetComponent<AreaSeperatorMainScript>();
            AreaContainerScriptScript.ActivateArea("areaSeperator");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "ServerRoom") //ServerRoom
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaServerRoom");
            AreaServerRoomMainScript AreaScript = area.GetComponent<AreaServerRoomMainScript>();
            AreaContainerScriptScript.ActivateArea("areaServerRoom");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "Showers1") //Showers1
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaShowers1");
            AreaShowers1MainScript AreaScript = area.GetComponent<AreaShowers1MainScript>();
            AreaContainerScriptScript.ActivateArea("areaShowers1");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "Showers2") //Showers2
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaShowers2");
            AreaShowers2MainScript AreaScript = area.GetComponent<AreaShowers2MainScript>();
            AreaContainerScriptScript.ActivateArea("areaShowers2");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "TrashPit") //TrashPit
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaTrashPit");
            AreaTrashPitMainScript AreaScript = area.GetComponent<AreaTrashPitMainScript>();
            AreaContainerScriptScript.ActivateArea("areaTrashPit");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "UpperDeck") //UpperDeck
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaUpperDeck");
            AreaUpperDeckMainScript AreaScript = area.GetComponent<AreaUpperDeckMainScript>();
            AreaContainerScriptScript.ActivateArea("areaUpperDeck");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "WestBedroom") //WestBedroom
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaWestBedroom");
            AreaWestBedroomMainScript AreaScript = area.GetComponent<AreaWestBedroomMainScript>();
            AreaContainerScriptScript.ActivateArea("areaWestBedroom");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "AlexandrasRoom") //AlexandrasRoom
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaAlexandrasRoom");
            AreaAlexandrasRoomMainScript AreaScript = area.GetComponent<AreaAlexandrasRoomMainScript>();
            AreaContainerScriptScript.ActivateArea("areaAlexandrasRoom");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "SelfDestructRoom") //SelfDestructRoom
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaSelfDestructRoom");
            AreaSelfDestructRoomMainScript AreaScript = area.GetComponent<AreaSelfDestructRoomMainScript>();
            AreaContainerScriptScript.ActivateArea("areaSelfDestructRoom");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "CaptainQuarters") //CaptainQuarters
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaCaptainQuarters");
            AreaCaptainQuartersMainScript AreaScript = area.GetComponent<AreaCaptainQuartersMainScript>();
            AreaContainerScriptScript.ActivateArea("areaCaptainQuarters");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "Garden") //Garden
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaGarden");
            AreaGardenMainScript AreaScript = area.GetComponent<AreaGardenMainScript>();
            AreaContainerScriptScript.ActivateArea("areaGarden");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "NeoPhysicsLab") //NeoPhysicsLab
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaNeoPhysicsLab");
            AreaNeoPhysicsLabMainScript AreaScript = area.GetComponent<AreaNeoPhysicsLabMainScript>();
            AreaContainerScriptScript.ActivateArea("areaNeoPhysicsLab");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "Bunker") //Bunker
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaBunker");
            AreaBunkerMainScript AreaScript = area.GetComponent<AreaBunkerMainScript>();
            AreaContainerScriptScript.ActivateArea("areaBunker");
            AreaScript.LoadMe();
        }
        // The two epilogue areas are resumed like rooms, under the separate keys "EpilogueBad" and
        // "EpilogueGood".
        if (GlobalVariablesScript.PausedRoom == "EpilogueBad") //EpilogueBad
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaEpilogueBad");
            AreaEpilogueBadMainScript AreaScript = area.GetComponent<AreaEpilogueBadMainScript>();
            AreaContainerScriptScript.ActivateArea("areaEpilogueBad");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "EpilogueGood") //EpilogueGood
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaEpilogueGood");
            AreaEpilogueGoodMainScript AreaScript = area.GetComponent<AreaEpilogueGoodMainScript>();
            AreaContainerScriptScript.ActivateArea("areaEpilogueGood");
            AreaScript.LoadMe();
        }
        if (GlobalVariablesScript.PausedRoom == "Headquarters") //Headquarters
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaHeadquarters");
            AreaHeadquartersMainScript AreaScript = area.GetComponent<AreaHeadquartersMainScript>();
            AreaContainerScriptScript.ActivateArea("areaHeadquarters");
            AreaScript.LoadMe();
        }
        // CaptainSafeKeypad has its own area and script, separate from the CaptainQuarters branch.
        if (GlobalVariablesScript.PausedRoom == "CaptainSafeKeypad") //CaptainSafeKeypad
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaCaptainSafeKeypad");
            AreaCaptainSafeKeypadMainScript AreaScript = area.GetComponent<AreaCaptainSafeKeypadMainScript>();
            AreaContainerScriptScript.ActivateArea("areaCaptainSafeKeypad");
            AreaScript.LoadMe();
        }
        // Poster is the only key whose area depends on GlobalVariables.Language: "English" opens
        // "areaPoster" and "Russian" opens "areaPosterRUS", both with AreaPosterMainScript. With
        // any other language neither inner branch runs, so no poster area is activated.
        if (GlobalVariablesScript.PausedRoom == "Poster") //Poster
        {
            GameObject area = new GameObject();
            if (GlobalVariablesScript.Language == "English")
            {
                area = GetObjectScriptScript.GetRoom("areaPoster");
                AreaPosterMainScript AreaScript = area.GetComponent<AreaPosterMainScript>();
                AreaContainerScriptScript.ActivateArea("areaPoster");
                AreaScript.LoadMe();
            }
            // This is a separate if rather than an else-if, but the two language strings cannot
            // both match, so at most one poster area is activated.
            if (GlobalVariablesScript.Language == "Russian")
            {
                area = GetObjectScriptScript.GetRoom("areaPosterRUS");
                AreaPosterMainScript AreaScript = area.GetComponent<AreaPosterMainScript>();
                AreaContainerScriptScript.ActivateArea("areaPosterRUS");
                AreaScript.LoadMe();
            }
        }
        if (GlobalVariablesScript.PausedRoom == "NeoPhysicsBook") //NeoPhysicsBook
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaNeoPhysicsBook");
            AreaNeoPhysicsBookMainScript AreaScript = area.GetComponent<AreaNeoPhysicsBookMainScript>();
            AreaContainerScriptScript.ActivateArea("areaNeoPhysicsBook");
        }
        // Unlike the other keys, this one includes the "area" prefix, so PausedRoom must be set to
        // "areaCrewDossier" for this branch to run.
        if (GlobalVariablesScript.PausedRoom == "areaCrewDossier") //CrewDossier
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaCrewDossier");
            AreaCrewDossierMainScript AreaScript = area.GetComponent<AreaCrewDossierMainScript>();
            AreaContainerScriptScript.ActivateArea("areaCrewDossier");
        }
        if (GlobalVariablesScript.PausedRoom == "Headquarters") //Headquarters
        {
            GameObject area = GetObjectScriptScript.GetRoom("areaHeadquarters");
            AreaHeadquartersMainScript AreaScript = area.GetComponent<AreaHeadquartersMainScript>();
            AreaContainerScriptScript.ActivateArea("areaHeadquarters");
            AreaScript.LoadMe();
        }
    }
}
