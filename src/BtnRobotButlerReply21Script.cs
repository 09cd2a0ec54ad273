/*
 * Gives the reply line convRobotButler21 its pointer behaviour: hovering tints it blue, leaving
 * turns it black, and a click stores choice 1 on the shared GlobalVariables component and then
 * calls ConversationRobotButler2Generic. Each handler looks up its objects by name with
 * GameObject.Find every time it runs, and nothing is kept between events. Objects named
 * areaContainer and Conversations must therefore be active in the scene, or the following
 * GetComponent call throws.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using System;

public class BtnRobotButlerReply21Script : MonoBehaviour {
	/// <summary>
	/// Unity calls this every frame while the pointer stays over this object's collider, so the
	/// lookups run and the blue colour is set again on each of those frames.
	/// </summary>
	public void OnMouseOver() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Conversations = GameObject.Find("Conversations");

		GlobalVariables GC = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GO = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript Write = GO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        LoadPhraseClass WP = Conversations.GetComponent<LoadPhraseClass>();

        GameObject obj = GO.GetObjectConversation("areaConversationRobotButler2", "convRobotButler21");
        Text text = obj.GetComponent<Text>();
        text.color = Color.blue;
    }
	public void OnMouseDown() {
        GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GC = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GO = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript Write = GO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject Conversations = GameObject.Find("Conversations");
        ConversationRobotButler2Main CRobotButler2 = Conversations.GetComponent<ConversationRobotButler2Main>();
        // The choice is stored first, so GlobalVariables already holds 1 when the generic
        // conversation method starts.
        GC.RobotButler2ConversationChoice = 1;

        CRobotButler2.ConversationRobotButler2Generic();
       
    }
	private void OnMouseExit() {
		OnMouseLeave();
	}

	public void OnMouseLeave() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GC = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GO = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript Write = GO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        
        GameObject obj = GO.GetObjectConversation("areaConversationRobotButler2", "convRobotButler21");
        Text text = obj.GetComponent<Text>();
        text.color = Color.black;
    }
}
