/*
 * Handles the reply line convRobotButler25: hovering colours it blue and leaving colours it black.
 * A click stores 5 in RobotButler2ConversationChoice on the areaContainer's GlobalVariables and
 * then calls ConversationRobotButler2Generic. Every handler finds its objects by name each time it
 * runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using System;

public class BtnRobotButlerReply25Script : MonoBehaviour {
	/// <summary>
	/// Unity repeats this call on every frame the pointer stays over the collider, so the lookups
	/// and the colour assignment repeat while the pointer is there.
	/// </summary>
	public void OnMouseOver() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GC = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GO = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript Write = GO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        GameObject obj = GO.GetObjectConversation("areaConversationRobotButler2", "convRobotButler25");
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
        // Set to 5 before the generic method is called, so that value is already stored when that
        // method runs.
        GC.RobotButler2ConversationChoice = 5;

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

        GameObject obj = GO.GetObjectConversation("areaConversationRobotButler2", "convRobotButler25");
        Text text = obj.GetComponent<Text>();
        text.color = Color.black;
    }
}
