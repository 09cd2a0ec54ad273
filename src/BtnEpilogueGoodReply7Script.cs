/*
 * Highlights the seventh reply of the good-epilogue conversation on hover and records it as the
 * player's choice on click. Each handler finds "areaContainer" and "Conversations" by name on
 * every event, so both objects must exist in the scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnEpilogueGoodReply7Script : MonoBehaviour
{

    /// <summary>
    /// Unity calls this every frame the pointer stays over the collider, so the blue is reapplied
    /// repeatedly.
    /// </summary>
    public void OnMouseOver()
    {

        GameObject ac;


         ac = GameObject.Find("areaContainer");

        GameObject ConversationHolder = GameObject.Find("Conversations");

        GlobalVariables gv = ac.GetComponent<GlobalVariables>();
        GetObjectScript gs = ac.GetComponent<GetObjectScript>();
        TextUpdateScript tu = gs.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        LoadPhraseClass lp = ConversationHolder.GetComponent<LoadPhraseClass>();

        // The same area and reply names are used in OnMouseLeave to restore the color.
        GameObject Reply7 = gs.GetObjectConversation("areaConversationEpilogueGood", "convEpilogueGood7");

        Text t = Reply7.GetComponent<Text>();
        t.color = Color.blue;





    }


    public void OnMouseDown()
    {

        GameObject ac;

        ac = GameObject.Find("areaContainer");


        GlobalVariables gv = ac.GetComponent<GlobalVariables>();
        GetObjectScript gs = ac.GetComponent<GetObjectScript>();
        TextUpdateScript tu = gs.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();


        GameObject cc = GameObject.Find("Conversations");

        ConversationEpilogueGoodMain cm = cc.GetComponent<ConversationEpilogueGoodMain>();

        // Set before the call so the shared choice already reads 7 when the generic handler runs.
        gv.EpilogueGoodConversationChoice = 7;

        cm.ConversationEpilogueGoodGeneric();


    }

    /// <summary>
    /// Unity's exit callback delegates to the public OnMouseLeave, which can also be called
    /// directly.
    /// </summary>
    private void OnMouseExit()
    {
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {

        GameObject ac;


        ac = GameObject.Find("areaContainer");

        GlobalVariables gv = ac.GetComponent<GlobalVariables>();
        GetObjectScript gs = ac.GetComponent<GetObjectScript>();
        TextUpdateScript tu = gs.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject Reply7 = gs.GetObjectConversation("areaConversationEpilogueGood", "convEpilogueGood7");

        Text t = Reply7.GetComponent<Text>();
        t.color = Color.black;

    }







}
