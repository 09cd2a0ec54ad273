/*
 * Handles hover and click for the reply line convRobotButler22 in areaConversationRobotButler2.
 * The line is blue while the pointer is over it and black after the pointer leaves. A click writes
 * 2 into RobotButler2ConversationChoice and then calls ConversationRobotButler2Generic. All
 * lookups go through GameObject.Find and GetComponent when each event fires.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using System;

public class BtnRobotButlerReply22Script : MonoBehaviour {
	public void OnMouseOver() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GC = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GO = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript Write = GO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject obj = GO.GetObjectConversation("areaConversationRobotButler2", "convRobotButler22");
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
        // Choice 2 matches the last digit of reply 22; the same pattern gives 1 through 7 for
        // replies 21 through 27.
        GC.RobotButler2ConversationChoice = 2;

        CRobotButler2.ConversationRobotButler2Generic();
    }
	/// <summary>
	/// Unity sends OnMouseExit when the pointer leaves the collider but does not call OnMouseLeave
	/// by itself, so this forwarding is what resets the colour.
	/// </summary>
	private void OnMouseExit() {
		OnMouseLeave();
	}

	public void OnMouseLeave() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GC = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GO = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript Write = GO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject obj = GO.GetObjectConversation("areaConversationRobotButler2", "convRobotButler22");
        Text text = obj.GetComponent<Text>();
        text.color = Color.black;
    }
}
