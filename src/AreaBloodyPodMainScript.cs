/*
 * Sets up the bloody pod room each time it is entered. It records "BloodyPod" as the paused room
 * in the shared GlobalVariables and shows the shards image only while the "BloodyPodTookShards"
 * story flag is absent.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Text.RegularExpressions; //Needed for string pattern searching


public class AreaBloodyPodMainScript : MonoBehaviour
{

    public void LoadMe()
    {
        GameObject areaContainer1 = GameObject.Find("areaContainer");
        GlobalVariables GV1 = areaContainer1.GetComponent<GlobalVariables>();
        AreaContainerScript ACS1 = areaContainer1.GetComponent<AreaContainerScript>();
        GetObjectScript GOS1 = areaContainer1.GetComponent<GetObjectScript>();
        TextUpdateScript TUS1 = GOS1.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        BooleansScript BS1 = areaContainer1.GetComponent<BooleansScript>();

        GV1.PausedRoom = "BloodyPod";

        // ObjBloodyPodShards adds this flag and ObjBloodyPodBlood removes it, so re-entering the
        // room restores the shards image to match the player's last action there.
        if (BS1.CheckStoryElements("BloodyPodTookShards")) {
            GOS1.GetObjectRoom("areaBloodyPod", "imgBloodyPodShards").SetActive(false);
        }
        else
        {
            GOS1.GetObjectRoom("areaBloodyPod", "imgBloodyPodShards").SetActive(true);
        }
    }
}
