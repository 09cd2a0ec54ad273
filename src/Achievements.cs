using UnityEngine;
using Steamworks;

/// <summary>
/// Sends achievements to Steam based on story flags and stat bitmasks, for example when a save is
/// loaded.
/// </summary>
public class Achievements : MonoBehaviour
{
    /// <summary>
    /// This can be called again safely, since setting an achievement already earned changes
    /// nothing; because of that the achChairs check appearing twice does no harm.
    /// </summary>
    public void CheckAchievementsOnLoad()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();

        //Individual achievements

        //Completed first bathing
        if (Booleans.CheckStoryElements("Bathed"))//if player completed first bath game
        {
            RegisterAchievement("achBathing");
        }

        //Griff hibernation station
        if (Booleans.CheckStoryElements("HibernationMiddleDoorUnlocked"))//if the door to Griff hibernation is unlocked
        {
            RegisterAchievement("achHibernation");
        }

        //Broke the robot
        if (Booleans.CheckStoryElements("GaveDiscToRobot"))//If player gave software disc to the robot
        {
            RegisterAchievement("achFuseRobot");
        }

        //Broke the player
        if (Booleans.CheckStoryElements("UnlockedMedicalBayDoor"))
        {
            RegisterAchievement("achFuseSelf");
        }

        //Wiped blood
        if (Booleans.CheckStoryElements("WipedBloodInRubbishChute"))//If player gets in rubbish chute and wipes blood
        {
            RegisterAchievement("achWipeBlood");
        }

        // Both the lit kitchen and the ready crossbow must be true for the trap achievement.
        if (Booleans.CheckStoryElements("KitchenLighted") && Booleans.CheckStoryElements("CrossbowReady"))
        {
            RegisterAchievement("achTrap");
        }

        //chair murder achievement
        if (Booleans.CheckStoryElements("SlashedCoaches"))//when all coaches got slashed
        {
            RegisterAchievement("achChairs");
        }

        //Explore the Lower Deck achievement
        if (Booleans.CheckStoryElements("ReactorFixed") && Booleans.CheckStoryElements("BrokenPodDestroyed"))//if player completed reactor fix and destroyed broken pod
        {
            RegisterAchievement("achEndLowerDeck");
        }

        //Lower deck Statictics

        if (Booleans.CheckStoryElements("SlashedCoaches"))//when all coaches got slashed
        {
            RegisterAchievement("achChairs");
        }

        // Completed the Lower Deck with all character branches dead
        CheckAchievement("achLowerDeckAllDeath", "statLD_Death");

        // Completed the Lower Deck with all character surviving
        CheckAchievement("achLowerDeckAllVictory", "statLD_Victory");

        // Completed Botox Training in the Gym with all games completed at maximal score 
        CheckAchievement("achGymFullTraining", "statGym");

        //Day 1 achievement
        if (Booleans.CheckStoryElements("SurvivedSleep"))//if player survived night #1
        {
            RegisterAchievement("achDay1");
        }

        //Fixing Servers achievement
        if (Booleans.CheckStoryElements("ServersFixed"))
        {
            RegisterAchievement("achMainComputerFixed");
        }

        //Take Dragging achievement
        if (Booleans.CheckStoryElements("Imprisoned"))
        {
            RegisterAchievement("achDragged");
        }

        // Heartless achievement
        if (!Booleans.CheckStoryElements("RupaIsGone") && Booleans.CheckStoryElements("RupaIsDead"))
        {
            RegisterAchievement("achHeartless");
        }

        // Riddle Man achievement
        if (Booleans.CheckStoryElements("UnlockedStrongbox"))
        {
            RegisterAchievement("achRiddle");
        }

        //Escaped from Prison achievement
        if (Booleans.CheckStoryElements("EscapedFromPrison"))
        {
            RegisterAchievement("achEscape");
        }

        //Am I good
        if (Booleans.CheckStoryElements("GunAuthorized"))
        {
            RegisterAchievement("achWeapon");
        }


    }

    /// <summary>
    /// Stats are stored as decimal numbers whose digits act as binary flags, for example 101;
    /// degree picks a digit counted from the right.
    /// </summary>
    public void UpdateStat(string stat_name, int degree)
    {
        int current_state;
        SteamUserStats.RequestCurrentStats(); //grab stat data from server
        // RequestCurrentStats runs asynchronously, so GetStat reads whatever values are already
        // cached at this point.
        SteamUserStats.GetStat(stat_name, out current_state); //outputs to int current_state and performs operations on which part of this binary string we need to change

        char[] stats_array = current_state.ToString().PadLeft(degree + 1, '0').ToCharArray(); //convert the output to array of chars (what a mouthful)
        // With "101" and degree 1 the index is 3 - 1 - 1 = 1, the middle digit; setting it gives
        // 111.
        int improve_stat_number = (stats_array.Length - degree - 1); //because it's binary interpretation, we need to calculate index from the end
        if (stats_array[improve_stat_number] == '0') //if character is '0', update it to '1'
        {
            stats_array[improve_stat_number] = '1';
        }
        string Stat_new = new string(stats_array);

        // The new digit string is parsed back to an int and the whole value is written at once.
        SteamUserStats.SetStat(stat_name, int.Parse(Stat_new)); //This whole process is wide-swing. It gets the whole value, computes it, then sets the whole value
        SteamUserStats.StoreStats();
    }

    //Additional function to directly register achievement
    public void RegisterAchievement(string Achievement)
    {
        // StoreStats is needed to send the achievement to Steam; without it the unlock stays
        // local.
        SteamUserStats.SetAchievement(Achievement);
        SteamUserStats.StoreStats();
    }

    /// <summary>
    /// Unlocks the achievement only when every digit of the stat is 1.
    /// </summary>
    public void CheckAchievement(string achievement, string stat)
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
        int current_state = 0;
        bool completed = true;
        SteamUserStats.RequestCurrentStats(); //grab stat data from server
        SteamUserStats.GetStat(stat, out current_state); //outputs to int current_state and performs operations on which part of this binary string we need to change

        char[] stats_array = current_state.ToString().ToCharArray(); //convert the output to array of chars (what a mouthful)
        // A stat of 0 has the single digit '0' and so fails, but a stat with fewer digits than its
        // full count of flags still passes when all its digits are 1.
        for (int i = 0; i < stats_array.Length; i++)
        {
            if (stats_array[i] == '0')
            {
                completed = false;
            }
        }
        if (completed)
        {
            RegisterAchievement(achievement);
        }
    }
}
