/*
 * Counts down the sleep markers kept in GlobalVariables.StoryElements as "SleepTransitions"
 * followed by a number. It calls MustSleep5 at 10 and MustSleep10 at 5, and plays the fainting
 * video at 0. UpdateSleepTransitions lowers each marker by one per call. The two warning methods
 * lock and hide the cursor while a message shows, and schedule MustSleepEnd two seconds later to
 * clear the text and restore the cursor.
 */
using UnityEngine;

public class UpdateTransitionsScript : MonoBehaviour
{
    public void UpdateSleepTransitions()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GameObject inventory = GameObject.Find("Inventory");
        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScriptScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
        GameObject lblTextOutput = GetObjectScriptScript.GetUIObject("lblTextOutput");
        TextUpdateScript TextUpdateScriptScript = lblTextOutput.GetComponent<TextUpdateScript>();
        BooleansScript BooleansScriptScript = areaContainer.GetComponent<BooleansScript>();
        // Only markers 0 to 30 are seen, so a higher number is never lowered. Because i rises, a
        // lowered marker sits below the current i and is not lowered again in the same call. For
        // example, "SleepTransitions7" becomes "SleepTransitions6" at i = 7 and stays there until
        // the next call.
        for (int i = 0; i < 31; i++)
        {
            string sleepTransition = "SleepTransitions" + i;
            if (BooleansScriptScript.CheckStoryElements(sleepTransition))
            {
                int i2 = i - 1;
                string sleepTransition2 = "SleepTransitions" + i2;
                GlobalVariablesScript.StoryElements.Remove(sleepTransition);
                GlobalVariablesScript.StoryElements.Add(sleepTransition2);
            }
            // These checks sit inside the loop, so they run on every pass against whatever marker
            // is present after that pass's replacement.
            if (BooleansScriptScript.CheckStoryElements("SleepTransitions10"))
            {
                MustSleep5();
            }
            if (BooleansScriptScript.CheckStoryElements("SleepTransitions5"))
            {
                MustSleep10();
            }
            // This succeeds in the same pass that lowers "SleepTransitions1": at i = 1 that marker
            // becomes "SleepTransitions0", and this check matches at once.
            if (BooleansScriptScript.CheckStoryElements("SleepTransitions0"))
            {
                Debug.Log("Bug");
                AreaContainerScriptScript.DeactivateArea("areaMain");
                AreaContainerScriptScript.ActivateArea("areaVideo");
                GameObject movObject = AreaContainerScriptScript.GetVideo("movFaintingDeath");
                MovFaintingDeathScript MovScript = movObject.GetComponent<MovFaintingDeathScript>();
                // started is set before PlayVideo is called on the same video object.
                MovScript.started = true;
                AreaContainerScriptScript.PlayVideo("movFaintingDeath");
                // The cursor is unlocked and shown for the video, undoing any lock left by
                // MustSleep5 or MustSleep10.
                Cursor.lockState = CursorLockMode.None;
                Cursor.visible = true;
                // Ends the loop so that no further markers are lowered once the fainting video
                // starts.
                break;
            }
        }
    }

    public void MustSleep5()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GameObject inventory = GameObject.Find("Inventory");
        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScriptScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
        GameObject lblTextOutput = GetObjectScriptScript.GetUIObject("lblTextOutput");
        TextUpdateScript TextUpdateScriptScript = lblTextOutput.GetComponent<TextUpdateScript>();
        // Locked mode holds the cursor at the centre of the view, and it stays hidden for the two
        // seconds until MustSleepEnd restores it.
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
        TextUpdateScriptScript.ShowTextOutput("If I don't make a break to sleep, it won't end well.");
        // Invoke finds the method by this name string, so renaming MustSleepEnd without changing
        // the string stops the reset. The delay is given in seconds.
        Invoke("MustSleepEnd", 2);
    }

    public void MustSleep10()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GameObject inventory = GameObject.Find("Inventory");
        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScriptScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
        GameObject lblTextOutput = GetObjectScriptScript.GetUIObject("lblTextOutput");
        TextUpdateScript TextUpdateScriptScript = lblTextOutput.GetComponent<TextUpdateScript>();
        // Uses the same lock and delayed reset as MustSleep5; only the message differs.
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
        TextUpdateScriptScript.ShowTextOutput("I need a rest. I can hardly move. I'll fall soon.");
        Invoke("MustSleepEnd", 2);
    }

    public void MustSleepEnd()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GameObject inventory = GameObject.Find("Inventory");
        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScriptScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
        GameObject lblTextOutput = GetObjectScriptScript.GetUIObject("lblTextOutput");
        TextUpdateScript TextUpdateScriptScript = lblTextOutput.GetComponent<TextUpdateScript>();
        // An empty string clears the warning shown two seconds earlier.
        TextUpdateScriptScript.ShowTextOutput("");
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }
}
