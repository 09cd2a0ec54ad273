/*
 * Handles the reply line convRobotButler24. The line is blue while hovered and black once the
 * pointer leaves. A click records 4 as the RobotButler2ConversationChoice and then hands control
 * to ConversationRobotButler2Generic. The handlers keep no fields, so every event looks up its
 * objects again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using System;

public class BtnRobotButlerReply24Script : MonoBehaviour {
	public void OnMouseOver() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GC = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GO = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript Write = GO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // The first name selects the conversation area and the second selects the line within it.
        // OnMouseLeave passes the same pair, so it resets exactly the line that this method
        // tinted.
        GameObject obj = GO.GetObjectConversation("areaConversationRobotButler2", "convRobotButler24");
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
        // Value 4 goes with reply 24 and is set before the call below.
        GC.RobotButler2ConversationChoice = 4;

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

        GameObject obj = GO.GetObjectConversation("areaConversationRobotButler2", "convRobotButler24");
        Text text = obj.GetComponent<Text>();
        text.color = Color.black;
    }
}
