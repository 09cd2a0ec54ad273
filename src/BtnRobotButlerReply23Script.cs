/*
 * Handles the reply line convRobotButler23: the line turns blue when the pointer is over it and
 * black when it leaves. A click sets RobotButler2ConversationChoice to 3 and then calls
 * ConversationRobotButler2Generic on the Conversations object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using System;

public class BtnRobotButlerReply23Script : MonoBehaviour {
	public void OnMouseOver() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GC = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GO = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript Write = GO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject obj = GO.GetObjectConversation("areaConversationRobotButler2", "convRobotButler23");
		Text text = obj.GetComponent<Text>();
		text.color = Color.blue;
	}
	public void OnMouseDown() {
		// GameObject.Find searches only active objects and returns null when none matches, so a
		// disabled or renamed areaContainer makes the next line throw.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GC = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GO = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript Write = GO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		GameObject Conversations = GameObject.Find("Conversations");
		ConversationRobotButler2Main CRobotButler2 = Conversations.GetComponent<ConversationRobotButler2Main>();
		// Written before the call, so the shared component holds 3, not the value from an earlier
		// click, when the generic method starts.
		GC.RobotButler2ConversationChoice = 3;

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

		GameObject obj = GO.GetObjectConversation("areaConversationRobotButler2", "convRobotButler23");
		Text text = obj.GetComponent<Text>();
		text.color = Color.black;
	}
}
