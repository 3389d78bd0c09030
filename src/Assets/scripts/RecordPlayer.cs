/*
 * Shows the recordings Sound_1 to Sound_16 that exist on the buttons, counting back from the
 * number stored as lastSaved. RecordFiles keeps each button's path at that button's index. A click
 * passes that index to PlayRecord, and LoadAndPlay loads the file through WWW and plays it on an
 * AudioSource under MainCamera.
 */
using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

// Lists the recordings in /sdcard/RecordedSounds on the record buttons, newest first, and plays them.
public class RecordPlayer : MonoBehaviour
{
    string RecordFolder = "/sdcard/RecordedSounds/";
    string[] RecordFiles = new string[16];
    bool ButtonsReady = false;

    public void _RutinleriBaslat()
    {
        int Latest = PlayerPrefs.GetInt("lastSaved");
        if (Latest == 0 && File.Exists(RecordFolder + "Sound_16.wav"))
        {
            Latest = 16;
        }
        ReArrangeSoundFiles(Latest);
    }

    // latest, latest-1 .. 1, then 16 .. latest+1: the recordings that exist, one a button.
    public void ReArrangeSoundFiles(int latest)
    {
        Button[] RecordButtons = GetComponentsInChildren<Button>();
        // Listeners are added only on the first call, so calling again does not make one click
        // play twice.
        if (!ButtonsReady)
        {
            for (int i = 0; i < RecordButtons.Length; i++)
            {
                // Each lambda needs its own copy, because otherwise all of them would share i and
                // see its final value.
                int CapturedButton = i;
                RecordButtons[i].onClick.AddListener(() => PlayRecord(CapturedButton));
            }
            ButtonsReady = true;
        }
        int Shown = 0;
        for (int Back = 0; Back < 16; Back++)
        {
            // Numbers below 1 wrap to 16: with latest 5 this gives 5, 4, 3, 2, 1, 16, 15 and so on
            // down to 6.
            int Number = latest - Back > 0 ? latest - Back : latest - Back + 16;
            if (File.Exists(RecordFolder + "Sound_" + Number + ".wav"))
            {
                RecordFiles[Shown] = RecordFolder + "Sound_" + Number + ".wav";
                RecordButtons[Shown].GetComponentInChildren<Text>().text = "Sound_" + Number;
                Shown++;
            }
        }
        // The buttons that are left get no label and a null path, which PlayRecord ignores.
        for (; Shown < RecordButtons.Length; Shown++)
        {
            RecordFiles[Shown] = null;
            RecordButtons[Shown].GetComponentInChildren<Text>().text = "";
        }
    }

    private void PlayRecord(int WhichButton)
    {
        if (RecordFiles[WhichButton] != null)
        {
            StartCoroutine(LoadAndPlay(RecordFiles[WhichButton]));
        }
    }

    private IEnumerator LoadAndPlay(string RecordFile)
    {
        WWW RecordLoader = new WWW("file:///" + RecordFile);
        while (!RecordLoader.isDone)
            yield return null;
        // A failed load ends the coroutine here without touching the AudioSource.
        if (!string.IsNullOrEmpty(RecordLoader.error)) yield break;
        AudioSource RecPlayer = GameObject.Find("MainCamera").GetComponentsInChildren<AudioSource>()[32];
        RecPlayer.clip = RecordLoader.GetAudioClip(false, false);
        RecPlayer.Play();
    }
}
