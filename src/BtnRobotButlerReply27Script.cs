/*
 * Handles the reply line convRobotButler27: it turns blue while the pointer is over it and black
 * when the pointer leaves. A click writes 7 into RobotButler2ConversationChoice and then calls
 * ConversationRobotButler2Generic on the Conversations object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using System;

public class BtnRobotButlerReply27Script : MonoBehaviour {
	public void OnMouseOver() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GC = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GO = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript Write = GO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject obj = GO.GetObjectConversation("areaConversationRobotButler2", "convRobotButler27");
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
		// Reply 27 maps to choice 7, and the value is stored before the call so it is in place
		// when ConversationRobotButler2Generic starts.
		GC.RobotButler2ConversationChoice = 7;

		CRobotButler2.ConversationRobotButler2Generic();
	}
	/// <summary>
	/// Unity calls this when the pointer leaves the collider, and it forwards to OnMouseLeave so
	/// the line's colour returns to black.
	/// </summary>
	private void OnMouseExit() {
		OnMouseLeave();
	}
	public void OnMouseLeave() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GC = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GO = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript Write = GO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		GameObject obj = GO.GetObjectConversation("areaConversationRobotButler2", "convRobotButler27");
		Text text = obj.GetComponent<Text>();
		text.color = Color.black;
	}
}
