// Stand-in for SavWav, an outside script that is not in the project: saves a clip as a 16-bit PCM WAV
// named filename + ".wav" in /sdcard/RecordedSounds/, the folder that the app makes for recordings.
// The WAV writing hands on to NAudio.Core.
using NAudio.Wave;
using UnityEngine;

public static class SavWav
{
    public static void Save(string filename, AudioClip clip)
    {
        float[] samples = new float[clip.samples * clip.channels];
        clip.GetData(samples, 0);
        using (WaveFileWriter writer = new WaveFileWriter("/sdcard/RecordedSounds/" + filename + ".wav", new WaveFormat(clip.frequency, 16, clip.channels)))
        {
            writer.WriteSamples(samples, 0, samples.Length);
        }
    }
}
