/*
 * Handles the reply line convRobotButler26. The line turns blue under the pointer and black once
 * the pointer leaves. A click puts 6 into RobotButler2ConversationChoice and then calls
 * ConversationRobotButler2Generic. Objects are found by name on every event, and nothing is
 * cached.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using System;

public class BtnRobotButlerReply26Script : MonoBehaviour {
	public void OnMouseOver() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GC = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GO = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript Write = GO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject obj = GO.GetObjectConversation("areaConversationRobotButler2", "convRobotButler26");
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
        // Reply 26 maps to choice 6, and the value is stored before the call that follows.
        GC.RobotButler2ConversationChoice = 6;

        CRobotButler2.ConversationRobotButler2Generic();
    }
	private void OnMouseExit() {
		OnMouseLeave();
	}

	/// <summary>
	/// Public, so other code can also set the line back to black. Pointer input reaches it only
	/// through OnMouseExit.
	/// </summary>
	public void OnMouseLeave() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GC = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GO = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript Write = GO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject obj = GO.GetObjectConversation("areaConversationRobotButler2", "convRobotButler26");
        Text text = obj.GetComponent<Text>();
        text.color = Color.black;
    }
}
