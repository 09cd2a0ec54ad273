/*
 * Drives the single lblTextOutput label: each method finds the object named areaContainer and asks
 * its GetObjectScript for the label, then hides it or shows it with text. ShowTextOutput chooses
 * the text by the Language value on the container's GlobalVariables, while ShowTranslation writes
 * its argument as given. Nothing is cached; every call looks everything up again.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class TextUpdateScript : MonoBehaviour
{
    public TextUpdateScript()
    {

    }

    #region TextOutputControls
    /// <summary>
    /// Hides the label; it stays hidden until a Show method reactivates it.
    /// </summary>
    public void ActionsReset()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GetObjectScript currentGetObject = areaContainer.GetComponent<GetObjectScript>();
        GameObject uiObject;
        uiObject = currentGetObject.GetUIObject(@"lblTextOutput");
        uiObject.SetActive(false);
    }

    public void ShowTextOutput(string TextOutput)
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GetObjectScript currentGetObject = areaContainer.GetComponent<GetObjectScript>();

        GameObject uiObject;
        uiObject = currentGetObject.GetUIObject(@"lblTextOutput");

        GlobalVariables currentGlobal = areaContainer.GetComponent<GlobalVariables>();

        uiObject.SetActive(true);

        Text textComponent = uiObject.GetComponent<Text>();

        // Any language besides English or Russian leaves the label shown with whatever text it
        // already held.
        if (currentGlobal.Language == "English")
        {
            textComponent.text = TextOutput;
        }
        else if (currentGlobal.Language == "Russian")
        {
            // Keys are exact English strings; a missing key shows the English text instead of
            // throwing on lookup.
            if(currentGlobal.EnglishToRussian.ContainsKey(TextOutput))
            {
                string translation = currentGlobal.EnglishToRussian[TextOutput];
                textComponent.text = translation;
            }
            else
            {
                textComponent.text = TextOutput;
            }
        }
    }

    public void ShowTranslation(string TextOutput)
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GetObjectScript currentGetObject = areaContainer.GetComponent<GetObjectScript>();

        GameObject uiObject;
        uiObject = currentGetObject.GetUIObject(@"lblTextOutput");

        GlobalVariables currentGlobal = areaContainer.GetComponent<GlobalVariables>();

        uiObject.SetActive(true);

        Text textComponent = uiObject.GetComponent<Text>();

        // No dictionary lookup here, so the caller supplies already-translated text.
        textComponent.text = TextOutput;
    }

    #endregion
}
