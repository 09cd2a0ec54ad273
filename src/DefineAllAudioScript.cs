/*
 * Collects the game's audio GameObjects from the scene hierarchy into lists and plays or stops
 * them by object name. DefineAllAudio fills MusicList from the children of Music, and SoundsList
 * from the children of Global plus the grandchildren under Rooms. Every public play, stop or
 * lookup method calls DefineAllAudio first. Music and sounds start by activating the named object
 * and playing its AudioSource. Voiceovers are loaded at run time from .ogg files under
 * StreamingAssets through a coroutine and play once loading ends.
 */
using UnityEngine;
using System.Collections.Generic;

public class DefineAllAudioScript : MonoBehaviour
{
    //Music
    public List<GameObject> MusicList = new List<GameObject>();

    //Sounds
    public List<GameObject> SoundsList = new List<GameObject>();

    //Voiceovers
    public List<GameObject> VoiceoverList = new List<GameObject>();
    public List<string> RussianVoiceoverList = new List<string>();

    /// <summary>
    /// Appends to the lists without clearing them, so each call adds the same children again, and
    /// later loops visit an object once for every call made so far.
    /// </summary>
    public void DefineAllAudio()
    {
        DefineAllMusic();
        DefineAllSounds();
    }

    void DefineAllMusic()
    {
        GameObject Common_Sounds;
        Common_Sounds = GameObject.Find("Common_Sounds");

        //Music
        GameObject Music;
        Music = GameObject.Find("Music");
        foreach (Transform gameObject in Music.transform)
        {
            MusicList.Add(gameObject.gameObject);
        }
    }

    void DefineAllSounds()
    {
        GameObject Common_Sounds;
        Common_Sounds = GameObject.Find("Common_Sounds");

        //Sound
        GameObject Global;
        Global = GameObject.Find("Global");

        GameObject Rooms;
        Rooms = GameObject.Find("Rooms");

        List<GameObject> RoomSounds = new List<GameObject>();

        foreach (Transform gameObject in Global.transform)
        {
            SoundsList.Add(gameObject.gameObject);
        }

        // Rooms is walked two levels deep: its children are taken as room groups and only their
        // children become sounds, so a sound placed directly under Rooms is not listed.
        foreach (Transform gameObject in Rooms.transform)
        {
            RoomSounds.Add(gameObject.gameObject);
        }

        foreach (GameObject Room in RoomSounds)
        {
            foreach (Transform gameObject in Room.transform)
            {
                SoundsList.Add(gameObject.gameObject);
            }
        }
    }

    public void StopAllMusic()
    {
        DefineAllAudio();
        //List Music
        GameObject Common_Sounds;
        Common_Sounds = GameObject.Find("Common_Sounds");        

        foreach (GameObject gameObject in MusicList)
        {
            gameObject.gameObject.SetActive(false);
        }
    }

    public void PlayMusic(string Music)
    {
        DefineAllAudio();
        // Stopping everything first leaves only the tracks named Music active. Each object with
        // that exact name is activated and played, and an unknown name leaves all music off.
        StopAllMusic();

        foreach (GameObject gameObject in MusicList)
        {
            if (gameObject.name == Music)
            {
                gameObject.gameObject.SetActive(true);
                AudioSource MusicSource = gameObject.GetComponent<AudioSource>();
                MusicSource.Play();
            }
        }
    }

    public void StopAllSounds()
    {
        //List SoundsVoice
        DefineAllAudio();

        foreach (GameObject gameObject in SoundsList)
        {            
            // Assumes every listed object has an AudioSource; an object without one makes this
            // call throw. Stop runs before the object is deactivated.
            AudioSource SoundSource = gameObject.GetComponent<AudioSource>();
            SoundSource.Stop();            
            gameObject.SetActive(false);
        }

        foreach (GameObject gameObject in VoiceoverList)
        {
            AudioSource SoundSource = gameObject.GetComponent<AudioSource>();
            SoundSource.Stop();
            gameObject.SetActive(false);
        }
    }

    public void PlayVoiceover(string Sound)
    {
        GameObject areaContainer;
        areaContainer = GameObject.Find("areaContainer");
        GlobalVariables thisGlobalVariables = areaContainer.GetComponent<GlobalVariables>();

        DefineAllAudio();

        GameObject vcoVoiceover;
        vcoVoiceover = GameObject.Find("vcoVoiceover");
        Debug.Log(vcoVoiceover.name);

        // Stops and deactivates all listed sounds before the voiceover starts, so any sound effect
        // that is playing gets cut off.
        StopAllSounds();

        vcoVoiceover.SetActive(true);

        // For Sound "vcoRepeated_No" the two names are "vcoRepeated_No.ogg" and
        // "RUSvcoRepeated_No.ogg", and both are looked up in StreamingAssets/Voiceovers under
        // Application.dataPath.
        string thisVoiceover = Sound + ".ogg";
        string thisLangVoiceover = "RUS" + Sound + ".ogg";

        string currentPath = Application.dataPath;
        string pathVoiceover = currentPath + "/StreamingAssets/Voiceovers/" + thisVoiceover;
        string pathLangVoiceover = currentPath + "/StreamingAssets/Voiceovers/" + thisLangVoiceover;

        pathVoiceover = pathVoiceover.Replace("/", "\\");
        pathLangVoiceover = pathLangVoiceover.Replace("/", "\\");

        AudioSource thisAudioSource = vcoVoiceover.GetComponent<AudioSource>();

        // English plays only the plain file, while Russian prefers the RUS file and falls back to
        // the plain one. Any other Language value, or a missing file, plays nothing.
        if (thisGlobalVariables.Language == "English")
        {
            if (thisAudioSource != null && System.IO.File.Exists(pathVoiceover))
            {
                // Loading is asynchronous, so the clip is assigned and played in this callback
                // after PlayVoiceover has already returned.
                LoadClip(pathVoiceover, clip =>
                {
                    thisAudioSource.clip = clip;
                    thisAudioSource.Play();
                });
            }
        }
        else if (thisGlobalVariables.Language == "Russian")
        {
            if (thisAudioSource != null && System.IO.File.Exists(pathLangVoiceover))
            {
                LoadClip(pathLangVoiceover, clip =>
                {
                    thisAudioSource.clip = clip;
                    thisAudioSource.Play();
                });
            }
            else if (thisAudioSource != null && System.IO.File.Exists(pathVoiceover))
            {
                LoadClip(pathVoiceover, clip =>
                {
                    thisAudioSource.clip = clip;
                    thisAudioSource.Play();
                });
            }
        }
    }

    public void PlaySoundOrVoice(string Sound)
    {
        GameObject areaContainer;
        areaContainer = GameObject.Find("areaContainer");
        GlobalVariables thisGlobalVariables = areaContainer.GetComponent<GlobalVariables>();

        GameObject thisGameObject = null;
        DefineAllAudio();

        // Every object named Sound is activated, but thisGameObject keeps only the last match, and
        // only that one is played; voiceovers are not searched here.
        foreach (GameObject gameObject in SoundsList)
        {
            if (gameObject.name == Sound)
            {
                thisGameObject = gameObject;

                gameObject.SetActive(true);
            }
        }

        if (thisGameObject != null)
        {
            thisGameObject.SetActive(true);            

            AudioSource thisAudioSource = thisGameObject.GetComponent<AudioSource>();

            //Play
            if (thisAudioSource != null)
            {
                thisAudioSource.Play();
            }
        }
    }

    public void LoadClip(string fileName, System.Action<AudioClip> onLoadingCompleted)
    {
        // Turns the path into a file URL and runs the load as a coroutine on this component, so
        // the load ends early if its GameObject is deactivated or destroyed.
        StartCoroutine(LoadClipCoroutine("file:///" + fileName, onLoadingCompleted));
    }
 
    private System.Collections.IEnumerator LoadClipCoroutine(string file, System.Action<AudioClip> onLoadingCompleted)
    {
        WWW request = new WWW(file);
 
        yield return request;
 
        // The two arguments ask for a 3D clip that streams its data, and the callback receives the
        // clip before the request is disposed.
        onLoadingCompleted?.Invoke(request.GetAudioClip(true, true));
 
        request.Dispose();
    }

    public GameObject GetSoundOrVoice(string thisName)
    {
        // Creates a new empty scene object and returns it when no name matches.
        GameObject thisGameObject = null;
        DefineAllAudio();

        //Sound
        foreach (GameObject gameObject in SoundsList)
        {
            if (gameObject.name == thisName)
            {
                thisGameObject = gameObject;

                gameObject.SetActive(true);
            }
        }

        //Voiceover
        foreach (GameObject gameObject in VoiceoverList)
        {
            // Voiceovers are searched after sounds, so a voiceover replaces a sound match with the
            // same name and the last match overall is returned; every match is activated.
            if (gameObject.name == thisName)
            {
                thisGameObject = gameObject;

                gameObject.SetActive(true);
            }
        }

        if (thisGameObject == null)
        {
            thisGameObject = new GameObject();
        }

        return thisGameObject;
    }
}
