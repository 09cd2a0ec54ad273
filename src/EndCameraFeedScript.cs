/*
 * Ends the camera-feed view on a click and returns control to the main AI conversation.
 * OnMouseDown hides the camera-feed area and each area in AreaCont.FeedAreas, shows the
 * conversation areas, then finds, records, repositions and activates the areaConversationMainAI
 * child before asking LoadPhraseClass for its phrases.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class EndCameraFeedScript : MonoBehaviour
{
    // Ending of the video call
    public void OnMouseDown()
    {
        // Bring in the GameObjects
        GameObject conversationContainer = GameObject.Find("Conversations");
        // Both Find lookups must succeed: if no object named Conversations or areaContainer
        // exists, Find returns null and the GetComponent calls throw.
        LoadPhraseClass LPC = conversationContainer.GetComponent<LoadPhraseClass>();
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVar = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObj = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextScr = GetObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BoolScr = AreaContainer.GetComponent<BooleansScript>();
        AreaContainerScript AreaCont = AreaContainer.GetComponent<AreaContainerScript>();

        // Deactivate the feed area
        AreaCont.DeactivateArea("areaCameraFeed");

        // Deactivate all of the hacking feed areas
        foreach (GameObject FeedArea in AreaCont.FeedAreas)
        {
            AreaCont.DeactivateArea(FeedArea.name);
        }

        // Activate the conversation areas
        AreaCont.ActivateArea("areaConversations");
        AreaCont.ActivateArea("areaConversationMainAI");

        // Determine the continuing conversation
        string ActiveConversation = "areaConversationMainAI";
        // If no child has the matching name, this new empty object is the one positioned and
        // activated below; if several match, the last one in child order wins.
        GameObject conversationObject = new GameObject();
        foreach (Transform tran in conversationContainer.transform)
        {
            if (tran.name == ActiveConversation)
            {
                conversationObject = tran.gameObject;
            }
        }

        GlobalVar.ConversationArea = ActiveConversation;
        Vector2 AreaPosition = new Vector2(0f, 0f);
        // The container is reset along with the child, so the conversation shows at the
        // container's origin.
        conversationContainer.transform.localPosition = new Vector2(0f, 0f);
        conversationObject.transform.localPosition = AreaPosition;
        conversationObject.SetActive(true);

        // Load the phrases for the conversation
        LPC.LoadPhrase(GlobalVar.PreCamera, GlobalVar.MainAIConversation);
    }
}
