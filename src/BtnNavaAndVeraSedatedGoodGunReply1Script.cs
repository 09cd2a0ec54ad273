/*
 * Highlights the first reply line of the NavaAndVeraSedatedGoodGun conversation while the pointer
 * is over this object's collider and turns it back to black when the pointer leaves. On click it
 * stores reply 1 as the choice and hands control to that conversation's generic step. Every
 * handler looks up areaContainer and Conversations by name on each call, so both objects must
 * exist and be active in the scene.
 */
using UnityEngine;

public class BtnNavaAndVeraSedatedGoodGunReply1Script : MonoBehaviour
{


    /// <summary>
    /// Unity calls this every frame while the pointer stays over the collider, so the label is set
    /// to blue again on each frame rather than once.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject containerObject = GameObject.Find("areaContainer");
        GameObject objectManager = GameObject.Find("Conversations");
        GlobalVariables tempGV = containerObject.GetComponent<GlobalVariables>();
        GetObjectScript tempGO = containerObject.GetComponent<GetObjectScript>();
        TextUpdateScript tempTUS = tempGO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        LoadPhraseClass tempCL = objectManager.GetComponent<LoadPhraseClass>();

        GameObject findObject = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun1");
        UnityEngine.UI.Text tempTXT = findObject.GetComponent<UnityEngine.UI.Text>();

        tempTXT.color = Color.blue;

        return;
    }

    public void OnMouseDown()
    {
        GameObject containerObject = GameObject.Find("areaContainer");
        GlobalVariables tempGV = containerObject.GetComponent<GlobalVariables>();
        GetObjectScript tempGO = containerObject.GetComponent<GetObjectScript>();
        TextUpdateScript tempTUS = tempGO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject findObject = GameObject.Find("Conversations");
        ConversationNavaAndVeraSedatedGoodGunMain tempCNAGGM = findObject.GetComponent<ConversationNavaAndVeraSedatedGoodGunMain>();

        // The choice is stored before the generic step is called, so that call already sees choice
        // 1.
        tempGV.NavaAndVeraSedatedGoodGunConversationChoice = 1;

        tempCNAGGM.ConversationNavaAndVeraSedatedGoodGunGeneric();

        return;
    }

    /// <summary>
    /// Unity raises OnMouseExit, not OnMouseLeave, so this forwards to the handler that restores
    /// the black colour.
    /// </summary>
    private void OnMouseExit()
    {
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        GameObject containerObject = GameObject.Find("areaContainer");
        GlobalVariables tempGV = containerObject.GetComponent<GlobalVariables>();
        GetObjectScript tempGO = containerObject.GetComponent<GetObjectScript>();
        TextUpdateScript tempTUS = tempGO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject findObject = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun1");
        UnityEngine.UI.Text tempTXT = findObject.GetComponent<UnityEngine.UI.Text>();

        tempTXT.color = Color.black;


        return;
    }

}
