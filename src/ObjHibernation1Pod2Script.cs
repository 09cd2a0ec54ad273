/*
 * Runs the second pod of the hibernation room, whose replies describe a dead occupant until the
 * DeadMaxSmithMoved story element is set. Two flags in GlobalVariables.StoryElements drive it:
 * Hibernation1Pod2Open for the lid and DeadMaxSmithMoved for the occupant. Together they choose
 * one of three images (closed, open with the body, open and empty) and the reply to each verb.
 * Apart from the lid, the lasting effect is using itm_glass on the open, occupied pod, which sets
 * MaxSmithHairTaken and adds itm_hair to the inventory once.
 */
using UnityEngine;

public class ObjHibernation1Pod2Script : MonoBehaviour {

    /// <summary>
    /// Unity calls this every frame while the pointer is over the pod. Only the OpenClose caption
    /// depends on state, following the lid flag.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the pod");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the pod");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the pod");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            // The caption offers the opposite of the current lid state.
            if (booleansScript.CheckStoryElements("Hibernation1Pod2Open"))
            { textUpdateScript.ShowTextOutput("Close the pod"); }
            else
            { textUpdateScript.ShowTextOutput("Open the pod"); }

        }
        else if (globalVariables.Act == "UseWith")
        {
            // Only English and Russian produce a caption, and any other Language shows nothing.
            if (globalVariables.Language == "English") { textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the pod"); }
            else if (globalVariables.Language == "Russian") { textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + " на капсулу"); }
        }
    }

    /// <summary>
    /// Answers a click with the verb in Act. Examine and UseWith first require the lid to be open,
    /// while Use and Take answer the same whatever the lid state.
    /// </summary>
    public void OnMouseDown()
    {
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
        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();

        // DefineAllAudio runs before any branch, ahead of every playback call below.
        defineAllAudioScript.DefineAllAudio();

        if (globalVariables.Act == "Examine")
        {
            // Examine has three outcomes. A closed lid gives the open-it-first line. An open lid
            // with the body still there gives the dead-man line. An open lid after the body has
            // moved gives the empty-pod line.
            if (booleansScript.CheckStoryElements("Hibernation1Pod2Open"))
            {
                if(!booleansScript.CheckStoryElements("DeadMaxSmithMoved"))
                {
                    textUpdateScript.ShowTextOutput("Oh my god, there is a dead man inside!");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_Oh my god, there is a dead man inside");
                }
                else
                {
                    textUpdateScript.ShowTextOutput("The pod is now empty");
                    defineAllAudioScript.PlayVoiceover("vcoInteract_Hibernation1_The_pod_is_now_empty");
                }
                
            }
            else
            {
                textUpdateScript.ShowTextOutput("I need to open it, before I interract");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_I need to open it before I interract");
            }
        }
        else if (globalVariables.Act == "Use")
        {
            // Use ignores the lid. Until the body is moved it refuses, and afterwards it falls
            // back to GenericPhrase.
            if (!booleansScript.CheckStoryElements("DeadMaxSmithMoved"))
            {
                textUpdateScript.ShowTextOutput("It already has a occupant. A dead one");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_It already has an occupant. A dead one");
            }
            else
            {
                genericPhraseScript.GenericPhrase();
            }
        }
        else if (globalVariables.Act == "Take")
        {
            // Take gives the same reply whether the pod is open, closed, occupied or emptied.
            textUpdateScript.ShowTextOutput("I don't need this");
            defineAllAudioScript.PlayVoiceover("vcoRepeated_I dont need this");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            // Closing hides both open variants, because either may be showing depending on whether
            // the body has moved.
            if (booleansScript.CheckStoryElements("Hibernation1Pod2Open"))
            {
                globalVariables.StoryElements.Remove("Hibernation1Pod2Open");
                defineAllAudioScript.PlaySoundOrVoice("sndHibernation1PodCloses");
                getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod2Empty").SetActive(false);
                getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod2Open").SetActive(false);
                getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod2Closed").SetActive(true);
                inventoryVisual.ActionsReset();
            }
            else
            {
                globalVariables.StoryElements.Add("Hibernation1Pod2Open");
                defineAllAudioScript.PlaySoundOrVoice("sndHibernation1PodOpens");
                getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod2Closed").SetActive(false);

                // Opening shows exactly one open variant, chosen by DeadMaxSmithMoved. After
                // either toggle, exactly one of the three pod images is active.
                if (!booleansScript.CheckStoryElements("DeadMaxSmithMoved"))
                {
                    getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod2Empty").SetActive(false);
                    getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod2Open").SetActive(true);                   
                }
                else
                {
                    getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod2Empty").SetActive(true);
                    getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod2Open").SetActive(false);
                }

                inventoryVisual.ActionsReset();
            }
        }
        else if (globalVariables.Act == "UseWith")
        {
            // GetUsedItem sets Item_Used before the nested checks. The lid is tested first, then
            // the body, then the item. A closed lid gives the open-it-first line for any item, and
            // an open pod whose body has moved sends every item to GenericPhrase.
            inventoryActions.GetUsedItem();
            if (booleansScript.CheckStoryElements("Hibernation1Pod2Open"))
            {
                if (!booleansScript.CheckStoryElements("DeadMaxSmithMoved"))
                {
                    if (globalVariables.Item_Used == "itm_towel")
                    {
                        textUpdateScript.ShowTextOutput("He doesn't need it");
                        defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_He doesnt need it");
                    }
                    else if (globalVariables.Item_Used == "itm_wet_towel")
                    {
                        textUpdateScript.ShowTextOutput("I am not in the mood for preparing body for funeral");
                        defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_I am not in the mood for preparing body for funeral");
                    }
                    else if (globalVariables.Item_Used == "itm_glass")
                    {
                        // MaxSmithHairTaken limits the hair pickup to once. The first use adds the
                        // flag and itm_hair, and later uses only get the already-got line.
                        if (!booleansScript.CheckStoryElements("MaxSmithHairTaken"))
                        {
                            textUpdateScript.ShowTextOutput("I might need his DNA sample, I'll cut off one his hair");
                            // Queues HairTaken, which shows this same caption again 0.1 s later,
                            // after the inventory calls below have run in this frame. Invoke finds
                            // it by this string name, so the method must keep that name.
                            Invoke("HairTaken", 0.1f);
                            defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_I might need his dna sample, i'll cut off one of his hair");
                            // The flag is added before the item. Then UpdateLayer,
                            // RefreshInventory and ActionsReset run in that order, after itm_hair
                            // is in the inventory.
                            globalVariables.StoryElements.Add("MaxSmithHairTaken");
                            inventoryActions.AddItemToInventory("itm_hair");
                            inventoryActions.UpdateLayer();
                            inventoryVisual.RefreshInventory();
                            inventoryVisual.ActionsReset();
                        }
                        else
                        {
                            textUpdateScript.ShowTextOutput("I already got his hair, I don't need more");
                            defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_I already got his hair I dont need more");
                        }                        
                    }
                    else if (globalVariables.Item_Used == "itm_soap")
                    {
                        textUpdateScript.ShowTextOutput("I am not in the mood for preparing body for funeral");
                        defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_I am not in the mood for preparing body for funeral");
                    }
                    else if (globalVariables.Item_Used == "itm_hair")
                    {
                        textUpdateScript.ShowTextOutput("And how I'd reattach it?");
                        defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_And how I reattach it");
                    }
                    else if (globalVariables.Item_Used == "itm_book_edda")
                    {
                        textUpdateScript.ShowTextOutput("Reading aloud to a corpse isn't one of my habits");
                        defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_Reading aloud to a corpse isnt one of my habbits");
                    }
                    else if (globalVariables.Item_Used == "itm_book_odyssey")
                    {
                        textUpdateScript.ShowTextOutput("Reading aloud to a corpse isn't one of my habits");
                        defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_Reading aloud to a corpse isnt one of my habbits");
                    }
                    else if (globalVariables.Item_Used == "itm_crowbar")
                    {
                        textUpdateScript.ShowTextOutput("I don't like desecrating bodies");
                        defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_I dont like desecrating bodies");
                    }
                    else if (globalVariables.Item_Used == "itm_cable")
                    {
                        textUpdateScript.ShowTextOutput("It won't help the dead inside");
                        defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_it wont help the dead inside");
                    }
                    else if (globalVariables.Item_Used == "itm_book_electronics")
                    {
                        // The electronics book reuses the reading-in-bed line from the other pods,
                        // not the corpse line given to the other two books here.
                        textUpdateScript.ShowTextOutput("It's not time for reading in bed");
                        defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_Its not time for reading in bed");
                    }
                    else if (globalVariables.Item_Used == "itm_gloves")
                    {
                        // itm_gloves and itm_sandwich use shared vcoRepeated clips, not the
                        // room-specific clips above.
                        textUpdateScript.ShowTextOutput("And for what?");
                        defineAllAudioScript.PlayVoiceover("vcoRepeated_And_for_what");
                    }
                    else if (globalVariables.Item_Used == "itm_sandwich")
                    {
                        textUpdateScript.ShowTextOutput("I don't plan to");
                        defineAllAudioScript.PlayVoiceover("vcoRepeated_I_dont_plan_to");
                    }
                    else
                    {
                        // Any other item while the body is still in the open pod.
                        genericPhraseScript.GenericPhrase();
                    }
                }
                else
                {
                    // Once the body has moved, no item has a special reply.
                    genericPhraseScript.GenericPhrase();
                }
            }
            else
            {
                textUpdateScript.ShowTextOutput("I need to open it, before I interract");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_I need to open it before I interract");
            }
        }
    }

    /// <summary>
    /// Target of the delayed Invoke in the glass branch. It shows the hair caption again and
    /// changes no story or inventory state.
    /// </summary>
    public void HairTaken()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        textUpdateScript.ShowTextOutput("I might need his DNA sample, I'll cut off one his hair");        
    }
}
