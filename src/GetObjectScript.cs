/*
 * Looks up UI and scene objects by name for the rest of the game, and always returns a GameObject.
 * Most methods first find the active scene object named areaContainer. They then read a container
 * reference from its GlobalVariables or AreaContainerScript component, or find a container
 * directly by its scene name, and scan that container's direct children for the requested name.
 * Two-level methods first pick an area by name and then scan that area's children; some reuse
 * GetObjectMenu or GetDatapadObject for the first level. When nothing matches, a new empty
 * GameObject is created and returned in place of null.
 */
using UnityEngine;

public class GetObjectScript : MonoBehaviour
{
    /// <summary>
    /// Searches only the direct children of areaMain, because iterating a Transform yields its
    /// immediate children and not deeper descendants; a target nested one level lower is not found
    /// and the placeholder comes back instead.
    /// </summary>
    public GameObject GetUIObject(string TargetObject)
    {
        // Finds the container afresh on every call. GameObject.Find only sees active objects, so
        // if areaContainer is missing or inactive the GetComponent call below throws a
        // NullReferenceException instead of returning a placeholder.
        GameObject myAreaContainer = GameObject.Find("areaContainer");
        GlobalVariables MyGlobalVars = myAreaContainer.GetComponent<GlobalVariables>();
        GameObject? UserInterface = MyGlobalVars.areaMain;
        // A new GameObject lands in the open scene only when no child matches. A failed lookup
        // returns that empty object rather than null, so callers get
        // no null check and act on a blank object.
        GameObject? result = null;
        // The loop never breaks, so the last matching sibling wins: with children named A, B, A, a
        // call for A returns the third child. Name comparison is exact and case-sensitive.
        foreach (Transform child1 in UserInterface.transform)
        {
            if (child1.gameObject.name == TargetObject)
            {

                result = child1.gameObject;
            }
        }
        return result != null ? result : new GameObject();
    }

    public GameObject GetInventoryImage(string TargetImage)
    {
        GameObject? result = null;

        // Inventory is found by its scene name rather than through GlobalVariables, so it must be
        // active when this runs.
        GameObject? Inventory = GameObject.Find("Inventory");

        foreach (Transform child1 in Inventory.transform)
        {
            if (child1.gameObject.name == TargetImage)
            {
                result = child1.gameObject;
            }
        }
        return result != null ? result : new GameObject();
    }

    /// <summary>
    /// Same direct-child search as GetUIObject, run over areaSave; GetLoadObject repeats it over
    /// areaLoad. Comparing child1.name gives the same text as child1.gameObject.name, because a
    /// component's name is its GameObject's name.
    /// </summary>
    public GameObject GetSaveObject(string TargetObject)
    {
        GameObject myAreaContainer = GameObject.Find("areaContainer");
        AreaContainerScript AreaC = myAreaContainer.GetComponent<AreaContainerScript>();
        GlobalVariables MyGlobalVars = myAreaContainer.GetComponent<GlobalVariables>();
        GameObject? SaveArea = MyGlobalVars.areaSave;

        GameObject? result = null;

        foreach (Transform child1 in SaveArea.transform)
        {
            if (child1.name == TargetObject)
            {
                result = child1.gameObject;
            }
        }
        return result != null ? result : new GameObject();
    }

    public GameObject GetLoadObject(string TargetObject)
    {
        GameObject myAreaContainer = GameObject.Find("areaContainer");
        AreaContainerScript AreaC = myAreaContainer.GetComponent<AreaContainerScript>();
        GlobalVariables MyGlobalVars = myAreaContainer.GetComponent<GlobalVariables>();
        GameObject? LoadArea = MyGlobalVars.areaLoad;

        GameObject? result = null;

        foreach (Transform child1 in LoadArea.transform)
        {
            if (child1.name == TargetObject)
            {
                result = child1.gameObject;
            }
        }
        return result != null ? result : new GameObject();
    }

    /// <summary>
    /// Two-step lookup: first a room in AreaC.MediumAreas by name, then a child of that room. If no
    /// room matches, the second loop is skipped and an empty placeholder is returned.
    /// </summary>
    public GameObject GetObjectRoom(string TargetArea, string TargetObject)
    {
        GameObject myAreaContainer = GameObject.Find("areaContainer");
        AreaContainerScript AreaC = myAreaContainer.GetComponent<AreaContainerScript>();

        // A placeholder is created only when the lookup fails, so a successful call adds no
        // empty object to the scene.
        GameObject? TargetGameObject = null;
        GameObject? result = null;

        // Only the rooms listed in MediumAreas are considered, not other scene objects with the
        // same name; if two entries share TargetArea, the later one is the one searched.
        foreach (var item1 in AreaC.MediumAreas)
        {

            if (item1.name == TargetArea)
            {
                TargetGameObject = item1;
            }
        }
        if (TargetGameObject != null) foreach (Transform child1 in TargetGameObject.transform)
        {
            if (child1.gameObject.name == TargetObject)
            {

                result = child1.gameObject;
            }
        }

        return result != null ? result : new GameObject();

    }

    /// <summary>
    /// Two-level lookup under areaCameraFeed: first a direct child named TargetArea, then that
    /// child's direct child named TargetObject. For a feed holding children A and B,
    /// GetObjectFeed("B", "x") searches only B's children; an unknown TargetArea skips the second
    /// loop and yields a placeholder.
    /// </summary>
    public GameObject GetObjectFeed(string TargetArea, string TargetObject)
    {
        GameObject myAreaContainer = GameObject.Find("areaContainer");
        AreaContainerScript AreaC = myAreaContainer.GetComponent<AreaContainerScript>();
        GlobalVariables MyGlobalVars = myAreaContainer.GetComponent<GlobalVariables>();

        GameObject? TargetGameObject = null;
        GameObject? result = null;

        foreach (Transform child1 in MyGlobalVars.areaCameraFeed.transform)
        {
            if (child1.gameObject.name == TargetArea)
            {
                TargetGameObject = child1.gameObject;
            }
        }
        if (TargetGameObject != null) foreach (Transform child1 in TargetGameObject.transform)
        {
            if (child1.gameObject.name == TargetObject)
            {
                result = child1.gameObject;
            }
        }

        return result != null ? result : new GameObject();
    }

    /// <summary>
    /// Returns the room itself rather than a child of it, using the same MediumAreas scan as
    /// GetObjectRoom.
    /// </summary>
    public GameObject GetRoom(string TargetArea)
    {
        GameObject myAreaContainer = GameObject.Find("areaContainer");
        AreaContainerScript AreaC = myAreaContainer.GetComponent<AreaContainerScript>();
        GameObject? TargetGameObject = null;

        foreach (var item1 in AreaC.MediumAreas)
        {
            if (item1.name == TargetArea)
            {
                TargetGameObject = item1;
            }
        }

        return TargetGameObject != null ? TargetGameObject : new GameObject();

    }

    /// <summary>
    /// Besides direct callers, GetObjectConfirmSave and GetObjectConfirmLoad use this to fetch
    /// their container out of areaMenu.
    /// </summary>
    public GameObject GetObjectMenu(string TargetObject)
    {
        GameObject myAreaContainer = GameObject.Find("areaContainer");
        GlobalVariables MyGlobalVars = myAreaContainer.GetComponent<GlobalVariables>();
        GameObject? result = null;

        foreach (Transform child1 in MyGlobalVars.areaMenu.transform)
        {
            if (child1.gameObject.name == TargetObject)
            {

                result = child1.gameObject;
            }
        }
        return result != null ? result : new GameObject();

    }

    public GameObject GetObjectQuit(string TargetObject)
    {
        GameObject myAreaContainer = GameObject.Find("areaContainer");
        GlobalVariables MyGlobalVars = myAreaContainer.GetComponent<GlobalVariables>();
        GameObject? QuitArea = MyGlobalVars.areaConfirmQuit;

        GameObject? result = null;
        AreaContainerScript AreaC = myAreaContainer.GetComponent<AreaContainerScript>();

        foreach (Transform child1 in QuitArea.transform)
        {
            if (child1.gameObject.name == TargetObject)
            {

                result = child1.gameObject;
            }
        }
        return result != null ? result : new GameObject();

    }

    public GameObject GetObjectConfirmSave(string TargetObject)
    {
        // The confirm-save panel is looked up as a child of areaMenu. If it is absent,
        // GetObjectMenu hands back a childless placeholder, the loop below runs zero times, and a
        // second placeholder is created, so a failed call adds two empty objects to the scene.
        GameObject Area = GetObjectMenu("areaConfirmSave");
        GameObject? result = null;
        GameObject myAreaContainer = GameObject.Find("areaContainer");
        AreaContainerScript AreaC = myAreaContainer.GetComponent<AreaContainerScript>();

        foreach (Transform child1 in Area.transform)
        {
            if (child1.gameObject.name == TargetObject)
            {

                result = child1.gameObject;
            }
        }
        return result != null ? result : new GameObject();

    }

    public GameObject GetObjectConfirmLoad(string TargetObject)
    {
        // Same path as GetObjectConfirmSave, with areaConfirmLoad as the child of areaMenu that is
        // searched.
        GameObject Area = GetObjectMenu("areaConfirmLoad");
        GameObject? result = null;
        GameObject myAreaContainer = GameObject.Find("areaContainer");
        AreaContainerScript AreaC = myAreaContainer.GetComponent<AreaContainerScript>();

        foreach (Transform child1 in Area.transform)
        {
            if (child1.gameObject.name == TargetObject)
            {

                result = child1.gameObject;
            }
        }
        return result != null ? result : new GameObject();

    }

    public GameObject GetObjectSubMenu(string TargetArea, string TargetObject)
    {

        GameObject myAreaContainer = GameObject.Find("areaContainer");
        AreaContainerScript AreaC = myAreaContainer.GetComponent<AreaContainerScript>();
        GlobalVariables MyGlobalVars = myAreaContainer.GetComponent<GlobalVariables>();

        // areaMenu is the fallback: if TargetArea names no entry in either list below,
        // TargetObject is sought among areaMenu's children.
        GameObject LargeArea = MyGlobalVars.areaMenu;


        GameObject? result = null;
        GameObject? TargetGameObject = null;

        // LargeAreas is read through the type, so it is a static member shared by all
        // AreaContainerScript instances, while SmallAreas below is read from this instance.
        foreach (var item1 in AreaContainerScript.LargeAreas)
        {

            if (item1.name == TargetArea)
            {
                LargeArea = item1;
            }
        }

        // SmallAreas is scanned after LargeAreas, so a name in both lists resolves to the
        // SmallAreas entry. Example: TargetArea "X" in both lists gives the SmallAreas object; "X"
        // in neither list leaves areaMenu as the container.
        foreach (var item1 in AreaC.SmallAreas)
        {

            if (item1.name == TargetArea)
            {
                LargeArea = item1;
            }
        }

        foreach (Transform child1 in LargeArea.transform)
        {
            if (child1.gameObject.name == TargetObject)
            {

                result = child1.gameObject;
            }
        }


        return result != null ? result : new GameObject();

    }

    public GameObject GetObjectOptions(string TargetObject)
    {
        GameObject myAreaContainer = GameObject.Find("areaContainer");
        AreaContainerScript AreaC = myAreaContainer.GetComponent<AreaContainerScript>();
        GlobalVariables MyGlobalVars = myAreaContainer.GetComponent<GlobalVariables>();

        GameObject LargeArea = MyGlobalVars.areaOptions;


        GameObject? result = null;
        GameObject? TargetGameObject = null;

        // ActivateArea runs before the search on every call, whether or not TargetObject is found,
        // so this getter also has that side effect.
        AreaC.ActivateArea("areaOptions");

        foreach (Transform child1 in LargeArea.transform)
        {
            if (child1.gameObject.name == TargetObject)
            {
                result = child1.gameObject;
            }
        }

        return result != null ? result : new GameObject();

    }


    public GameObject GetObjectConversation(string TargetArea, string TargetObject)
    {
        // When TargetArea matches nothing the child search is skipped, so the result
        // is then an empty object.
        GameObject? LargeArea = null;
        GameObject? result = null;
        GameObject myAreaContainer = GameObject.Find("areaContainer");
        // The conversation root is found by its scene name, not through GlobalVariables, and
        // GameObject.Find only returns it while it is active.
        GameObject myAreaConversations = GameObject.Find("Conversations");
        AreaContainerScript AreaC = myAreaContainer.GetComponent<AreaContainerScript>();

        // Only direct children of that root count as areas; TargetObject is then sought only among
        // the chosen area's direct children.
        foreach (Transform child0 in myAreaConversations.transform)
        {
            if (child0.gameObject.name == TargetArea)
            {
                LargeArea = child0.gameObject;
            }
        }

        if (LargeArea != null) foreach (Transform child1 in LargeArea.transform)
        {
            if (child1.gameObject.name == TargetObject)
            {
                result = child1.gameObject;
            }
        }

        return result != null ? result : new GameObject();
    }

    public GameObject GetDatapadObject(string TargetObject)
    {
        GameObject myAreaContainer = GameObject.Find("areaContainer");
        AreaContainerScript AreaC = myAreaContainer.GetComponent<AreaContainerScript>();
        GlobalVariables MyGlobalVars = myAreaContainer.GetComponent<GlobalVariables>();

        GameObject? result = null;
        // areaDatapad serves both this method and GetDatapadButton, which reaches buttons one
        // level deeper.
        GameObject DataPadArea = MyGlobalVars.areaDatapad;

        foreach (Transform child1 in DataPadArea.transform)
        {
            if (child1.gameObject.name == TargetObject)
            {
                result = child1.gameObject;
            }
        }
        return result != null ? result : new GameObject();
    }

    public GameObject GetDatapadButton(string TargetObject)
    {
        GameObject myAreaContainer = GameObject.Find("areaContainer");
        AreaContainerScript AreaC = myAreaContainer.GetComponent<AreaContainerScript>();
        GlobalVariables MyGlobalVars = myAreaContainer.GetComponent<GlobalVariables>();

        GameObject? result = null;
        GameObject DataPadArea = MyGlobalVars.areaDatapad;
        // Buttons live under the child named areaDatapadMain, found via GetDatapadObject; if that
        // child is missing, its placeholder has no children and a second placeholder is returned.
        GameObject DataPadOperatingArea = GetDatapadObject("areaDatapadMain");

        foreach (Transform child1 in DataPadOperatingArea.transform)
        {
            if (child1.gameObject.name == TargetObject)
            {
                result = child1.gameObject;
            }
        }
        return result != null ? result : new GameObject();
    }

    public GameObject GetCrewDossierObject(string TargetObject)
    {
        GameObject myAreaContainer = GameObject.Find("areaContainer");
        AreaContainerScript AreaC = myAreaContainer.GetComponent<AreaContainerScript>();
        GlobalVariables MyGlobalVars = myAreaContainer.GetComponent<GlobalVariables>();

        GameObject? result = null;
        // Direct-child search of areaCrewDossier; GetNeoPhysicsBookObject below does the same over
        // areaNeoPhysicsBook.
        GameObject CrewDossierArea = MyGlobalVars.areaCrewDossier;

        foreach (Transform child1 in CrewDossierArea.transform)
        {
            if (child1.gameObject.name == TargetObject)
            {
                result = child1.gameObject;
            }
        }
        return result != null ? result : new GameObject();
    }

    public GameObject GetNeoPhysicsBookObject(string TargetObject)
    {
        GameObject myAreaContainer = GameObject.Find("areaContainer");
        AreaContainerScript AreaC = myAreaContainer.GetComponent<AreaContainerScript>();
        GlobalVariables MyGlobalVars = myAreaContainer.GetComponent<GlobalVariables>();

        GameObject? result = null;
        GameObject NeoPhysicsBookArea = MyGlobalVars.areaNeoPhysicsBook;

        foreach (Transform child1 in NeoPhysicsBookArea.transform)
        {
            if (child1.gameObject.name == TargetObject)
            {
                result = child1.gameObject;
            }
        }
        return result != null ? result : new GameObject();
    }


}
