/*
 * Builds the kitchen's visible state each time the area is entered, then plays a short arrival
 * sequence. LoadMe compares GlobalVariables.CameFrom["Kitchen"] against the names of neighbouring
 * areas to show the matching door as open. It reads story flags to show or hide the flashlight and
 * spice images. It then uses Invoke to schedule one of two chains. The normal chain closes every
 * door after 0.5 s. The dark-pantry chain closes the left door, plays a sound and a spoken line,
 * and restores the cursor 2.2 s later.
 */
using UnityEngine;


public class AreaKitchenMainScript : MonoBehaviour
{
    /// <summary>
    /// Needs scene objects named areaContainer and Common_Sounds, and a UI object lblTextOutput.
    /// GameObject.Find returns null for a missing name, so the GetComponent calls below would
    /// throw. Each method in this class repeats the same lookups instead of caching them.
    /// </summary>
    public void LoadMe()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript DefineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();

        GlobalVariables.PausedRoom = "Kitchen";

        // Makes sure the key exists, so the indexer reads below never throw KeyNotFoundException.
        // A first visit therefore counts as Loaded and opens no door.
        if (!GlobalVariables.CameFrom.ContainsKey("Kitchen")) //если ключа нет в словаре
            GlobalVariables.CameFrom.Add("Kitchen", "Loaded");

       
            // Each arrival value opens only its own door image, and tmrKitchenDoorClosing closes
            // them all again. Example: arriving from the rubbish chute hides
            // imgKitchenRightDoorClosed, so that door shows as open for half a second.
            if (GlobalVariables.CameFrom["Kitchen"] == "RubbishChute")
            {
               
                GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenRightDoorClosed").SetActive(false);
            }
            // This test has an else, so imgKitchenLeftDoorLight is hidden for every other arrival
            // value. That includes PantryDark, which hides it again below.
            if (GlobalVariables.CameFrom["Kitchen"] == "Pantry")
            {
               

                GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenLeftDoorClosed").SetActive(false);
                GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenLeftDoorLight").SetActive(true);

            }
            else
            {
                GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenLeftDoorLight").SetActive(false);
            }
            // Arriving from the dark pantry opens the left door without its light image.
            // tmrDarkPantryDoorClosesMediaEnded later shows the closed image again.
            if (GlobalVariables.CameFrom["Kitchen"] == "PantryDark")
            {

                GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenLeftDoorClosed").SetActive(false);
                GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenLeftDoorLight").SetActive(false);
            }
            if (GlobalVariables.CameFrom["Kitchen"] == "DiningRoom")
            {
                
                GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenOutDoorClosed").SetActive(false);
            }
        

        // Both branches set the image, so its state is rebuilt from the story flag on every entry
        // rather than kept from the last visit.
        if (BooleansScript.CheckStoryElements("KitchenLighted"))
        {
            
            GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenFlashlight").SetActive(true);
        }
        else
        {
            
            GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenFlashlight").SetActive(false);
        }

        // The spice image stays visible until the shelf's Take action records TookPepper.
        if (!BooleansScript.CheckStoryElements("TookPepper"))
        {
            GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenSpice").SetActive(true);
        }
        else
        {
            GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenSpice").SetActive(false);
        }



        // Every value except PantryDark is reset to Loaded, so a later LoadMe with no new value
        // opens no door. PantryDark itself is left unchanged here.
        if (GlobalVariables.CameFrom["Kitchen"] != "PantryDark")
        {
            GlobalVariables.CameFrom["Kitchen"] = "Loaded";
            // Invoke finds the method by its string name, so renaming tmrKitchenDoorClosing stops
            // the closing step without a compile error.
            Invoke("tmrKitchenDoorClosing", 0.5f);
        }
        else
        {
            Invoke("tmrDarkPantryDoorClosesMediaEnded", 0.5f);
        }
        

        // Because of the reset above, this condition holds only when the value is PantryDark.
        if (GlobalVariables.CameFrom["Kitchen"] != "Loaded")
        {
            UpdateTransitionsScript UpdateTransitionsScript = areaContainer.GetComponent<UpdateTransitionsScript>();
            
        }

        
    }

    /// <summary>
    /// First step of the dark-pantry arrival. It shows the left door closed and plays its sound,
    /// then hands on to sndDarkPantryDoorClosesMediaEnded after 0.5 s.
    /// </summary>
    public void tmrDarkPantryDoorClosesMediaEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript DefineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();

        GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenLeftDoorClosed").SetActive(true);
        DefineAllAudioScript.PlaySoundOrVoice("sndDarkPantryDoorCloses");
        Invoke("sndDarkPantryDoorClosesMediaEnded", 0.5f);
    }

    /// <summary>
    /// Second step. It writes and voices the startled line, then schedules the last step 2.2 s
    /// later.
    /// </summary>
    public void sndDarkPantryDoorClosesMediaEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript DefineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();

        lblTextOutput.ShowTextOutput("Oh my, what was that?!");
        DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_Storage_Dark_Oh_my_what_was_that");
        Invoke("vcoInteract__Kitchen_Storage_Dark_Oh_my_what_was_thatMediaEnded", 2.2f);
    }

    /// <summary>
    /// Last step of the dark chain. It sets the cursor back to unlocked and visible; until then the
    /// cursor keeps whatever state it had on entry.
    /// </summary>
    public void vcoInteract__Kitchen_Storage_Dark_Oh_my_what_was_thatMediaEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript DefineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();

        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }



    /// <summary>
    /// Closing step of the normal arrival. It shows all three closed-door images and hides the left
    /// light whichever door was opened, so it needs no knowledge of the arrival value.
    /// </summary>
    public void tmrKitchenDoorClosing()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript DefineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();




        DefineAllAudioScript.PlaySoundOrVoice("sndDoorCloses");

        // The cursor is restored in the same step that closes the doors.
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenLeftDoorLight").SetActive(false);   
        GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenRightDoorClosed").SetActive(true);
        GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenLeftDoorClosed").SetActive(true);
        GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenOutDoorClosed").SetActive(true);


    }

   
}
