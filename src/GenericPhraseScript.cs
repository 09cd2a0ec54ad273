/*
 * Shows one of 76 fixed short phrases chosen at random and plays a matching voiceover for it. The
 * phrase text goes to the lblTextOutput label, reached through GetObjectScript on areaContainer,
 * and the audio goes through DefineAllAudioScript on Common_Sounds. Each branch pairs a display
 * string with a voiceover key. The key, not the text, names the .ogg file that PlayVoiceover looks
 * for, so the two can differ in punctuation and wording.
 */
using UnityEngine;

public class GenericPhraseScript : MonoBehaviour
{
    /// <summary>
    /// Runs synchronously up to the voice request; the clip itself is played later by a coroutine
    /// on the DefineAllAudioScript component.
    /// </summary>
    public void GenericPhrase()
    {
        // Both objects are found by exact name and must be active in the scene; otherwise
        // GameObject.Find returns null and the GetComponent calls below throw.
        GameObject areaContainer;
        areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds;
        Common_Sounds = GameObject.Find("Common_Sounds");

        GlobalVariables thisGlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript thisGetObject = areaContainer.GetComponent<GetObjectScript>();
        // The output label is found by name through GetObjectScript rather than GameObject.Find,
        // and its TextUpdateScript shows the chosen text.
        TextUpdateScript thisTextUpdate = thisGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript thisDefineAllAudio = Common_Sounds.GetComponent<DefineAllAudioScript>();

        // PlayVoiceover calls DefineAllAudio again, so each phrase appends the audio children to
        // the lists twice.
        thisDefineAllAudio.DefineAllAudio();
        
        // A new generator is created on each call, and none of its state is kept between phrases.
        System.Random thisRandom = new System.Random();

        // Next excludes its upper bound, so thisNumber runs from 1 to 76, one value for each
        // branch below, each with a chance of 1 in 76, about 1.3 percent. Adding a phrase means
        // raising 77 to 78 and adding a branch for 77.
        int thisNumber = thisRandom.Next(1, 77);

        // Each value selects exactly one branch. The text is shown first, then PlayVoiceover stops
        // all sounds and starts loading the voice file.
        if (thisNumber == 1) {
            // The text is shown before the voiceover is requested; if the voice file for the key
            // is missing, PlayVoiceover plays nothing and only this text appears.
            thisTextUpdate.ShowTextOutput("And for what?");
            // The key names the file: here PlayVoiceover looks for "vcoRepeated_And for what.ogg",
            // or first for "RUSvcoRepeated_And for what.ogg" when Language is Russian.
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_And for what");
        }
        else if (thisNumber == 2) {
            thisTextUpdate.ShowTextOutput("And how I'd carry it");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_And how I'd carry it");
        } else if (thisNumber == 3) {
            thisTextUpdate.ShowTextOutput("And how will it help?");
            // The key leaves out the text's question mark, as most branches do, and only the key
            // is matched against file names.
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_And how will it help");
        } else if (thisNumber == 4) {
            thisTextUpdate.ShowTextOutput("And then?");
            // Each branch makes the same two calls, so changing how a phrase is shown or voiced
            // means changing all 76 pairs.
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_And then");
        } else if (thisNumber == 5) {
            thisTextUpdate.ShowTextOutput("Bad idea");
            // The displayed text is always this English string; only the voice file can switch, to
            // the RUS-prefixed one when Language is Russian and that file exists.
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Bad idea");
        } else if (thisNumber == 6) {
            thisTextUpdate.ShowTextOutput("Bad plan");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Bad plan");
        } else if (thisNumber == 7) {
            thisTextUpdate.ShowTextOutput("Better not");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Better not");
        } else if (thisNumber == 8) {
            thisTextUpdate.ShowTextOutput("For what?");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_For what");
        } else if (thisNumber == 9) {
            thisTextUpdate.ShowTextOutput("For which result?");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_For which result");
        } else if (thisNumber == 10) {
            thisTextUpdate.ShowTextOutput("Hmm...");
            // The trailing dots of "Hmm..." are not in the key, giving "vcoRepeated_Hmm.ogg".
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Hmm");
        } else if (thisNumber == 11) {
            thisTextUpdate.ShowTextOutput("Hmmm... not this way");
            // Text and key differ here in the number of m's; the file looked for is
            // "vcoRepeated_Hmm not this way.ogg", whatever the label shows.
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Hmm not this way");
        } else if (thisNumber == 12) {
            thisTextUpdate.ShowTextOutput("How exactly?");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_How exactly");
        } else if (thisNumber == 13) {
            thisTextUpdate.ShowTextOutput("How would it help?");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_How would it help");
        } else if (thisNumber == 14) {
            thisTextUpdate.ShowTextOutput("Huh?");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Huh");
        } else if (thisNumber == 15) {
            thisTextUpdate.ShowTextOutput("I can't see through this plan");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_I can't see through this plan");
        } else if (thisNumber == 16) {
            thisTextUpdate.ShowTextOutput("I don't like this plan");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_I don't like this plan");
        } else if (thisNumber == 17) {
            thisTextUpdate.ShowTextOutput("I don't need to");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_I don't need to");
        } else if (thisNumber == 18) {
            thisTextUpdate.ShowTextOutput("I don't plan to");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_I don't plan to");
        } else if (thisNumber == 19) {
            thisTextUpdate.ShowTextOutput("I don't see any logic");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_I don't see any logic");
        } else if (thisNumber == 20) {
            thisTextUpdate.ShowTextOutput("I don't think so");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_I don't think so");
        } else if (thisNumber == 21) {
            thisTextUpdate.ShowTextOutput("I don't understand");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_I don't understand");
        } else if (thisNumber == 22) {
            thisTextUpdate.ShowTextOutput("I don't want it");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_I don't want it");
        } else if (thisNumber == 23) {
            thisTextUpdate.ShowTextOutput("I fail to see any logic here");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_I fail to see any logic here");
        } else if (thisNumber == 24) {
            thisTextUpdate.ShowTextOutput("I fail to see through this plan");
            // This key uses underscores where the text has spaces, so its file is
            // "vcoRepeated_I_fail_to_see_through_this_plan.ogg".
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_I_fail_to_see_through_this_plan");
        } else if (thisNumber == 25) {
            thisTextUpdate.ShowTextOutput("I have no need for that");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_I have no need for that");
        } else if (thisNumber == 26) {
            thisTextUpdate.ShowTextOutput("I have other plans");
            // Every key starts with the vcoRepeated_ prefix, which PlayVoiceover keeps as part of
            // the file name.
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_I have other plans");
        } else if (thisNumber == 27) {
            thisTextUpdate.ShowTextOutput("I prefer not to");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_I prefer not to");
        } else if (thisNumber == 28) {
            thisTextUpdate.ShowTextOutput("I say no");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_I say no");
        } else if (thisNumber == 29) {
            thisTextUpdate.ShowTextOutput("I see no logic here");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_I see no logic here");
        } else if (thisNumber == 30) {
            thisTextUpdate.ShowTextOutput("I see no logic in that");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_I see no logic in that");
        } else if (thisNumber == 31) {
            thisTextUpdate.ShowTextOutput("I think... no");
            // The ellipsis is dropped and the words are joined by one space, giving "vcoRepeated_I
            // think no.ogg".
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_I think no");
        } else if (thisNumber == 32) {
            thisTextUpdate.ShowTextOutput("If there is logic, I can't see it");
            // The text's comma is left out of the key.
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_If there is logic I can't see it");
        } else if (thisNumber == 33) {
            thisTextUpdate.ShowTextOutput("I'll say... no");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_I'll say no");
        } else if (thisNumber == 34) {
            thisTextUpdate.ShowTextOutput("Impossible");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Impossible");
        } else if (thisNumber == 35) {
            thisTextUpdate.ShowTextOutput("It won't help");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_It won't help");
        } else if (thisNumber == 36) {
            thisTextUpdate.ShowTextOutput("It won't help me much");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_It won't help me much");
        } else if (thisNumber == 37) {
            thisTextUpdate.ShowTextOutput("It won't help much");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_It won't help much");
        } else if (thisNumber == 38) {
            thisTextUpdate.ShowTextOutput("It'll be pointless");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_It'll be pointless");
        } else if (thisNumber == 39) {
            thisTextUpdate.ShowTextOutput("Like how?");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Like how");
        } else if (thisNumber == 40) {
            thisTextUpdate.ShowTextOutput("Maybe... maybe not");
            // The ellipsis of "Maybe... maybe not" is dropped, leaving "vcoRepeated_Maybe maybe
            // not".
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Maybe maybe not");
        } else if (thisNumber == 41) {
            thisTextUpdate.ShowTextOutput("Nah");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Nah");
        } else if (thisNumber == 42) {
            thisTextUpdate.ShowTextOutput("No");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_No");
        } else if (thisNumber == 43) {
            thisTextUpdate.ShowTextOutput("No no no");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_No no no");
        } else if (thisNumber == 44) {
            thisTextUpdate.ShowTextOutput("No result");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_No result");
        } else if (thisNumber == 45) {
            thisTextUpdate.ShowTextOutput("No way");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_No way");
        } else if (thisNumber == 46) {
            thisTextUpdate.ShowTextOutput("Nope");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Nope");
        } else if (thisNumber == 47) {
            thisTextUpdate.ShowTextOutput("Not a chance");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Not a chance");
        } else if (thisNumber == 48) {
            thisTextUpdate.ShowTextOutput("Not good plan");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Not good plan");
        } else if (thisNumber == 49) {
            thisTextUpdate.ShowTextOutput("Not like that");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Not like that");
        } else if (thisNumber == 50) {
            thisTextUpdate.ShowTextOutput("Not possible");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Not possible");
        } else if (thisNumber == 51) {
            thisTextUpdate.ShowTextOutput("Not this way");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Not this way");
        } else if (thisNumber == 52) {
            thisTextUpdate.ShowTextOutput("Nuh-uh");
            // Hyphens stay in the key, giving "vcoRepeated_Nuh-uh.ogg".
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Nuh-uh");
        } else if (thisNumber == 53) {
            thisTextUpdate.ShowTextOutput("Of course not");
            // Like branch 24, this key uses underscores in place of spaces.
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Of_course_not");
        } else if (thisNumber == 54) {
            thisTextUpdate.ShowTextOutput("Pointless");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Pointless");
        } else if (thisNumber == 55) {
            thisTextUpdate.ShowTextOutput("Silly idea");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Silly idea");
        } else if (thisNumber == 56) {
            thisTextUpdate.ShowTextOutput("Silly plan");
            // The key is passed on exactly as written, with a capital P that the text does not
            // have.
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Silly Plan");
        } else if (thisNumber == 57) {
            thisTextUpdate.ShowTextOutput("Strange idea");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Strange idea");
        } else if (thisNumber == 58) {
            thisTextUpdate.ShowTextOutput("Strange idea. And wrong one");
            // Text and key differ in wording; only the key, "vcoRepeated_Strange idea and a wrong
            // one", decides which file is loaded.
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Strange idea and a wrong one");
        } else if (thisNumber == 59) {
            thisTextUpdate.ShowTextOutput("Strange logic");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Strange logic");
        } else if (thisNumber == 60) {
            thisTextUpdate.ShowTextOutput("Strange plan");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Strange plan");
        } else if (thisNumber == 61) {
            thisTextUpdate.ShowTextOutput("That won't help here");
            // The label shows "here" while the key ends in "there", so the file searched for is
            // "vcoRepeated_That won't help there.ogg".
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_That won't help there");
        } else if (thisNumber == 62) {
            thisTextUpdate.ShowTextOutput("This plan is a bad one");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_This plan is a bad one");
        } else if (thisNumber == 63) {
            thisTextUpdate.ShowTextOutput("To achieve what?");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_To achieve what");
        } else if (thisNumber == 64) {
            thisTextUpdate.ShowTextOutput("Useless");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Useless");
        } else if (thisNumber == 65) {
            thisTextUpdate.ShowTextOutput("Well, no");
            // The comma of "Well, no" is dropped from the key.
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Well no");
        } else if (thisNumber == 66) {
            thisTextUpdate.ShowTextOutput("What a mad idea!");
            // The exclamation mark is left out of the key.
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_What a mad idea");
        } else if (thisNumber == 67) {
            thisTextUpdate.ShowTextOutput("What a silly plan!");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_What a silly plan");
        } else if (thisNumber == 68) {
            thisTextUpdate.ShowTextOutput("Where is logic?");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Where is logic");
        } else if (thisNumber == 69) {
            thisTextUpdate.ShowTextOutput("Why?");
            // Single-word keys like this one map to short file names such as
            // "vcoRepeated_Why.ogg".
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Why");
        } else if (thisNumber == 70) {
            thisTextUpdate.ShowTextOutput("Why bother?");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Why bother");
        } else if (thisNumber == 71) {
            thisTextUpdate.ShowTextOutput("Why should I?");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Why should I");
        } else if (thisNumber == 72) {
            thisTextUpdate.ShowTextOutput("Won't help");
            // The apostrophe is kept, giving "vcoRepeated_Won't help.ogg".
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Won't help");
        } else if (thisNumber == 73) {
            thisTextUpdate.ShowTextOutput("Won't work");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Won't work");
        } else if (thisNumber == 74) {
            thisTextUpdate.ShowTextOutput("Wrong");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Wrong");
        } else if (thisNumber == 75) {
            thisTextUpdate.ShowTextOutput("Wrong plan");
            // As in branch 56, the key capitalizes Plan.
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Wrong Plan");
        } else if (thisNumber == 76) {
            // 76 is the largest value Next(1, 77) returns, so this last branch closes the range
            // and no value falls through without a phrase.
            thisTextUpdate.ShowTextOutput("Wrong thinking");
            thisDefineAllAudio.PlayVoiceover("vcoRepeated_Wrong thinking");
        }
    }
}
