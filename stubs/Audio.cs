// Stand-in for Unity's audio (UnityEngine): there is no sound device, so the AudioSource is the speaker
// and prints a line for each Play, Pause and Stop: "[T] play SOURCE CLIP", T the game time.
// Clips hold their samples; WAV files are read and written through NAudio.Core.
using System;
using System.Globalization;
using System.IO;
using NAudio.Wave;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        float[] data;

        public int samples { get; private set; }

        public int channels { get; private set; }

        public int frequency { get; private set; }

        public float length => (float)samples / frequency;

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool _3D, bool stream)
        {
            return new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency, data = new float[lengthSamples * channels] };
        }

        public bool GetData(float[] data, int offsetSamples)
        {
            Array.Copy(this.data, offsetSamples * channels, data, 0, Math.Min(data.Length, this.data.Length - offsetSamples * channels));
            return true;
        }

        public bool SetData(float[] data, int offsetSamples)
        {
            Array.Copy(data, 0, this.data, offsetSamples * channels, Math.Min(data.Length, this.data.Length - offsetSamples * channels));
            return true;
        }

        // The clip is named after where it came from: a resource path or a file name.
        internal static AudioClip Read(string file, string name)
        {
            using (WaveFileReader reader = new WaveFileReader(file))
            {
                AudioClip clip = Create(name, (int)reader.SampleCount, reader.WaveFormat.Channels, reader.WaveFormat.SampleRate, false, false);
                reader.ToSampleProvider().Read(clip.data);
                return clip;
            }
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public float pitch = 1f;
        public float panStereo;

        /// <summary>
        /// Stays true after the clip's length has passed, unlike Unity, where isPlaying turns false
        /// once a clip that does not loop has finished.
        /// </summary>
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Print("play");
        }

        public void Pause()
        {
            isPlaying = false;
            Print("pause");
        }

        public void Stop()
        {
            isPlaying = false;
            Print("stop");
        }

        void Print(string what)
        {
            Console.WriteLine(FormattableString.Invariant($"[{Time.time:0.00}] {what} {gameObject.name} {(clip == null ? "-" : clip.name)}"));
        }

        public override string ToString() => FormattableString.Invariant($"clip={(clip == null ? "-" : clip.name)} volume={volume} pitch={pitch} panStereo={panStereo} playing={(isPlaying ? "true" : "false")}");
    }

    // Each filter starts from the values that the sequencer's reset puts back.
    public class AudioLowPassFilter : Behaviour
    {
        public float cutoffFrequency = 5000f;
        public float lowpassResonanceQ = 1f;

        public override string ToString() => FormattableString.Invariant($"enabled={enabled.ToString().ToLower()} cutoffFrequency={cutoffFrequency} lowpassResonanceQ={lowpassResonanceQ}");
    }

    public class AudioHighPassFilter : Behaviour
    {
        public float cutoffFrequency = 5000f;
        public float highpassResonanceQ = 1f;

        public override string ToString() => FormattableString.Invariant($"enabled={enabled.ToString().ToLower()} cutoffFrequency={cutoffFrequency} highpassResonanceQ={highpassResonanceQ}");
    }

    public class AudioEchoFilter : Behaviour
    {
        public float delay = 500f;
        public float decayRatio;
        public float wetMix;
        public float dryMix;

        public override string ToString() => FormattableString.Invariant($"enabled={enabled.ToString().ToLower()} delay={delay} decayRatio={decayRatio} wetMix={wetMix} dryMix={dryMix}");
    }

    public class AudioDistortionFilter : Behaviour
    {
        public float distortionLevel = 0.5f;

        public override string ToString() => FormattableString.Invariant($"enabled={enabled.ToString().ToLower()} distortionLevel={distortionLevel}");
    }

    public class AudioChorusFilter : Behaviour
    {
        public float dryMix = 0.5f;
        public float wetMix1 = 0.5f;
        public float wetMix2 = 0.5f;
        public float wetMix3 = 0.5f;
        public float delay = 40f;
        public float rate = 0.8f;
        public float depth = 0.03f;

        public override string ToString() => FormattableString.Invariant($"enabled={enabled.ToString().ToLower()} dryMix={dryMix} wetMix1={wetMix1} wetMix2={wetMix2} wetMix3={wetMix3} delay={delay} rate={rate} depth={depth}");
    }

    public enum AudioReverbPreset { Dizzy, Drugged, Hallway, SewerPipe, Stoneroom, Psychotic, Bathroom }

    public class AudioReverbFilter : Behaviour
    {
        public AudioReverbPreset reverbPreset = AudioReverbPreset.SewerPipe;

        public override string ToString() => $"enabled={enabled.ToString().ToLower()} reverbPreset={reverbPreset}";
    }

    public static class AudioListener
    {
        public static float volume = 1f;
    }

    // The device's stand-in records silence: a mono clip of lengthSec x frequency samples.
    public static class Microphone
    {
        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            return AudioClip.Create("Microphone", lengthSec * frequency, 1, frequency, false, false);
        }

        /// <summary>
        /// Does nothing in this stub, while Unity stops the device's recording.
        /// </summary>
        public static void End(string deviceName)
        {
        }
    }

    // Reads the file of a "file://" URL at once; error is set when it can't be read or is not a WAV.
    public class WWW
    {
        readonly AudioClip clip;

        public WWW(string url)
        {
            // This stub takes any URL as a file path after its first seven characters, while
            // Unity's WWW also fetches http and https URLs.
            string file = url.Substring("file://".Length);
            try
            {
                clip = AudioClip.Read(file, Path.GetFileName(file));
            }
            catch (Exception e)
            {
                error = e.Message;
            }
            isDone = true;
        }

        public bool isDone { get; }

        public string error { get; }

        public AudioClip GetAudioClip(bool threeD, bool stream) => clip;
    }
}
