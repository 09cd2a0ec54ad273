/*
 * Shows hover captions for the ultra hard alloys press. The action in gv.Act picks the verb. The
 * ReadAlexandrasBook story flag chooses between a vague description, used before the book is read,
 * and the machine's proper name, used after.
 */
using UnityEngine;
using UnityEngine.UI;


public class ObjUltraHardAlloysPressScript : MonoBehaviour
{
	public void OnMouseOver()
	{
		GameObject SystemDataContainer;

		SystemDataContainer = GameObject.Find("areaContainer");
		GlobalVariables gv = SystemDataContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = SystemDataContainer.GetComponent<AreaContainerScript>();
		GetObjectScript go = SystemDataContainer.GetComponent<GetObjectScript>();
		TextUpdateScript tu = go.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript bs = SystemDataContainer.GetComponent<BooleansScript>();

		// For any act outside the five checked here, no caption call is made.
		if(gv.Act == "Examine")
		{
			if(!bs.CheckStoryElements("ReadAlexandrasBook"))
			{
				tu.ShowTextOutput("Examine the very complex looking machinery");
			}
			else
			{
				tu.ShowTextOutput("Examine the Ultra Hard Alloys Press");
			}
		}
		else if(gv.Act == "Use")
		{
			if(!bs.CheckStoryElements("ReadAlexandrasBook"))
			{
				tu.ShowTextOutput("Use the very complex looking machinery");
			}
			else
			{
				tu.ShowTextOutput("Use the Ultra Hard Alloys Press");
			}
		}
		else if(gv.Act == "Take")
		{
			if(!bs.CheckStoryElements("ReadAlexandrasBook"))
			{
				tu.ShowTextOutput("Take the very complex looking machinery");
			}
			else
			{
				tu.ShowTextOutput("Take the Ultra Hard Alloys Press");
			}
		}
		else if(gv.Act == "OpenClose")
		{
			if(!bs.CheckStoryElements("ReadAlexandrasBook"))
			{
				tu.ShowTextOutput("Open the very complex looking machinery");
			}
			else
			{
				tu.ShowTextOutput("Open the Ultra Hard Alloys Press");
			}
		}
		else if(gv.Act == "UseWith")
		{
			// Only UseWith is localized. English captions go through ShowTextOutput and Russian
			// captions through ShowTranslation, each added after gv.ItemsUsedText. Any other
			// language gets no caption.
			if(!bs.CheckStoryElements("ReadAlexandrasBook"))
			{
				if(gv.Language == "English")
				{
					tu.ShowTextOutput(gv.ItemsUsedText + " the very complex looking machinery");
				}
				else if(gv.Language == "Russian")
				{
					tu.ShowTranslation(gv.ItemsUsedText + " на очень сложно выглядящий механизм");
				}
			}
			else
			{
				if(gv.Language == "English")
				{
					tu.ShowTextOutput(gv.ItemsUsedText + " the  Ultra Hard Alloys Press");
				}
				else if(gv.Language == "Russian")
				{
					tu.ShowTranslation(gv.ItemsUsedText + " на Пресс Для Сверхпрочных Сплавов");
				}
			}
		}
	}
}
