// The host: plays the part of Unity's player for SequencerEngineScript. The scene is missing, so it builds
// the objects that the script looks up, starts the script (Awake, then Start), then takes one command a line
// from standard input. Each command but wait and show is one frame: the input, then the frame runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Builds a flat set of named GameObjects for SequencerEngineScript to look up, hands that builder
/// to PlayerLoop.Boot, then runs commands read from standard input. Execute splits a line into at
/// most three words, and Command acts on them through reflection, button listeners, slider values
/// or PlayerLoop. Each command that ends in break (call, click, slide, pause, resume) is followed
/// by exactly one PlayerLoop.Frame. Key, wait and show return without a frame, as do unknown
/// commands and every failed lookup. Make fills the static named map that show reads, and
/// BuildScene sets script, which call targets.
/// </summary>
public static class Program
{
    /// <summary>
    /// These are space-separated names that BuildScene splits. Each name becomes a root object
    /// carrying the component type of its list: Slider, Text, Image, or Image plus Button.
    /// </summary>
    const string Sliders = "AudioVolumeSlider PitchSlider StereoPanSlider LPCutOffSlider LPResonanceSlider HPCutOffSlider HPResonanceSlider EchoDelaySlider EchoDecayRatioSlider EchoWetMixSlider EchoDryMixSlider DistortionSlider ChorusDryMixSlider ChorusWetMix1Slider ChorusWetMix2Slider ChorusWetMix3Slider ChorusDelaySlider ChorusRateSlider ChorusDepthSlider ReverbSlider";
    const string Texts = "AudioVolumeTv PitchTv StereoPanTv LPCutOffTv LPResonanceTv LPButtonOnTv HPCutOffTv HPResonanceTv HPButtonOnTv EchoDelayTv EchoDecayRatioTv EchoWetMixTv EchoDryMixTv EchoButtonOnTv DistortionTv DistortionButtonOnTv ChorusDryMixTv ChorusWetMix1Tv ChorusWetMix2Tv ChorusWetMix3Tv ChorusDelayTv ChorusRateTv ChorusDepthTv ChorusButtonOnTv ReverbTv ReverbButtonOnTv BpmSequencerTv MenuBuyTv RecinfoText";
    const string Images = "MixerButtonGlowLP MixerButtonGlowHP MixerButtonGlowEcho MixerButtonGlowDistortion MixerButtonGlowChorus MixerButtonGlowReverb MenuButtonGlow MixerButtonGlow PauseButtonGlow RecButtonGlow Recimage customlock";
    const string Buttons = "LPButtonON HPButtonON MenuBuy SoundPack1 SoundPack2 SoundPack3 SoundPack4 CustomBackButton MenuBackButton MenuButton MenuRecords MenuSettings MenuSoundPacks MixerButton PurchaseBackButton RecBackButton RecButton SettingsBackButton SoundPackBackButton";
    /// <summary>
    /// Each name must match a public field of SequencerEngineScript. GetField returns null when
    /// nothing matches, and SetValue on that null throws before the remaining sprites are set.
    /// </summary>
    const string Sprites = "Green Blue Black Red SeqReleased SeqPressed MainButton MainButtonPrsd Pad PadPrsd DeepBlue Lock";

    /// <summary>
    /// The map is keyed by object name, and Make adds with TryAdd, so only the first object of each
    /// name is kept. Repeated child names therefore resolve to the first parent's child: PauseIcon
    /// and SeqIcon to Button1's, LED to Seq1Button1's, Mark to AssignPad1's, Lamp to
    /// SoundObject1's, and Label to Record1's.
    /// </summary>
    static readonly Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();
    static SequencerEngineScript script;

    public static void Main()
    {
        PlayerLoop.Boot(BuildScene);
        // The line is read before the checks run, so a line that arrives after PlayerLoop.Quit
        // turns true is dropped without running. Trim lets "  quit " end the loop, and end of
        // input (null) ends it too.
        for (string line = Console.ReadLine(); line != null && line.Trim() != "quit" && !PlayerLoop.Quit; line = Console.ReadLine())
            Execute(line);
    }

    public static void Execute(string line)
    {
        // RemoveEmptyEntries treats a run of spaces as one separator. A blank line gives no words
        // and runs no frame, a missing second or third word becomes an empty string, and any words
        // after the third are ignored.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length > 0) Command(words[0], words.Length > 1 ? words[1] : "", words.Length > 2 ? words[2] : "");
    }

    static void Command(string command, string name, string value)
    {
        switch (command)
        {
            case "call":
                // GetMethod with a type array finds only public methods with no parameters. Entry
                // points such as StartSequencer26 can therefore be called, but the private beat
                // coroutines cannot.
                MethodInfo method = typeof(SequencerEngineScript).GetMethod(name, Type.EmptyTypes);
                if (method == null)
                {
                    Console.WriteLine("no public method " + name);
                    return;
                }
                UnityEvent onClick = new UnityEvent();
                onClick.AddListener(() => method.Invoke(script, null));
                onClick.Invoke();
                break;
            case "click":
                Button button = GameObject.Find(name)?.GetComponent<Button>();
                if (button == null)
                {
                    Console.WriteLine("no button " + name);
                    return;
                }
                // A non-interactable button fires none of its listeners, but the command still
                // falls through to the frame below.
                if (button.interactable) button.onClick.Invoke();
                break;
            case "slide":
                Slider slider = GameObject.Find(name)?.GetComponent<Slider>();
                if (slider == null)
                {
                    Console.WriteLine("no slider " + name);
                    return;
                }
                // InvariantCulture fixes the decimal separator, so 0.75 parses the same whatever
                // the machine's locale.
                if (!float.TryParse(value, CultureInfo.InvariantCulture, out float slid))
                {
                    Console.WriteLine("no number " + value);
                    return;
                }
                slider.value = slid;
                break;
            case "key":
                // Enum.TryParse is case-sensitive in this form, so "Space" parses and "space" does
                // not. The key goes to PlayerLoop.Hold, and no frame runs for this command.
                if (Enum.TryParse(name, out KeyCode key)) PlayerLoop.Hold(key);
                else Console.WriteLine("no key " + name);
                return;
            case "wait":
                if (float.TryParse(name, CultureInfo.InvariantCulture, out float seconds)) PlayerLoop.Run(seconds);
                else Console.WriteLine("no number " + name);
                return;
            case "pause":
            case "resume":
                PlayerLoop.Pause(command == "pause");
                break;
            case "show":
                if (named.TryGetValue(name, out GameObject shown)) Show(shown.transform, "");
                else Console.WriteLine("no object " + name);
                return;
            default:
                Console.WriteLine("unknown command " + command);
                return;
        }
        PlayerLoop.Frame();
    }

    static void Show(Transform shown, string indent)
    {
        // Prints a depth-first tree. Each object shows its name and activeSelf, then each
        // non-Transform component as its type name and ToString. TrimEnd drops the trailing space
        // when ToString is empty, and each child level indents two more spaces.
        Console.WriteLine(indent + shown.gameObject.name + " active=" + (shown.gameObject.activeSelf ? "true" : "false"));
        foreach (Component component in shown.gameObject.GetComponents<Component>())
            if (!(component is Transform)) Console.WriteLine((indent + "  " + component.GetType().Name + " " + component).TrimEnd());
        for (int i = 0; i < shown.childCount; i++) Show(shown.GetChild(i), indent + "  ");
    }

    /// <summary>
    /// Make returns the new object so calls can nest. For example, Make("Text", Make("infoText",
    /// null), ...) creates infoText first and then a Text child under it.
    /// </summary>
    static GameObject Make(string name, GameObject parent, params Type[] components)
    {
        GameObject made = new GameObject(name);
        named.TryAdd(name, made);
        if (parent != null) made.transform.SetParent(parent.transform);
        foreach (Type component in components) made.AddComponent(component);
        return made;
    }

    // Only what src/ looks up, by name or as the children it reads by index.
    public static void BuildScene()
    {
        // Clearing first means a second BuildScene call registers the new objects; otherwise
        // TryAdd would keep the first-added ones.
        named.Clear();
        foreach (string name in "LockPanel Recordinfo Loadinginfo QuitPanel".Split(' ')) Make(name, null);
        foreach (string name in "MenuElements RatePanel PurchasePanel".Split(' ')) Make(name, null, typeof(Animator));
        Make("Text", Make("infoText", null), typeof(Text));
        foreach (string name in Sliders.Split(' ')) Make(name, null, typeof(Slider));
        foreach (string name in Texts.Split(' ')) Make(name, null, typeof(Text));
        foreach (string name in Images.Split(' ')) Make(name, null, typeof(Image));
        foreach (string name in Buttons.Split(' ')) Make(name, null, typeof(Image), typeof(Button));
        Make("SoundFiltersAndFxV2", null, typeof(ScrollRect));
        GameObject camera = Make("MainCamera", null);
        // Objects 1 to 32 are Audio1 to Audio32, 33 is RecPlayer and 34 is CustomPlayer, all
        // children of MainCamera in that order. Each gets an AudioSource and six filters.
        for (int i = 1; i <= 34; i++)
            Make(i <= 32 ? "Audio" + i : i == 33 ? "RecPlayer" : "CustomPlayer", camera, typeof(AudioSource), typeof(AudioLowPassFilter), typeof(AudioHighPassFilter), typeof(AudioEchoFilter), typeof(AudioDistortionFilter), typeof(AudioChorusFilter), typeof(AudioReverbFilter));
        for (int i = 1; i <= 32; i++)
        {
            GameObject pad = Make("Button" + i, null, typeof(Image), typeof(Button));
            Make("PauseIcon", pad, typeof(Image));
            Make("SeqIcon", pad, typeof(Image));
        }
        for (int i = 1; i <= 30; i++) Make("LED", Make("Seq1Button" + i, null, typeof(Image), typeof(Button)), typeof(Image));
        GameObject assignments = Make("AssigmentPanel", null);
        for (int i = 1; i <= 32; i++) Make("Mark", Make("AssignPad" + i, assignments, typeof(Image), typeof(Button)), typeof(Image));
        GameObject customPlayer = Make("CustomPlayerPanel", null);
        foreach (string name in "CustomPlayButton CustomStopButton CustomResetButton".Split(' ')) Make(name, customPlayer, typeof(Image), typeof(Button));
        // Children are added in the order Lamp, A, B. For example, SoundObject7 has Lamp at child
        // index 0, SoundObject7A at 1 and SoundObject7B at 2, and changing this order shifts every
        // index read by position.
        for (int i = 1; i <= 96; i++)
        {
            GameObject sound = Make("SoundObject" + i, null, typeof(Image));
            Make("Lamp", sound, typeof(Image));
            Make("SoundObject" + i + "A", sound, typeof(Image), typeof(Button));
            Make("SoundObject" + i + "B", sound, typeof(Image), typeof(Button));
        }
        GameObject records = Make("RecMenu", null, typeof(RecordPlayer));
        for (int i = 1; i <= 16; i++) Make("Label", Make("Record" + i, records, typeof(Image), typeof(Button)), typeof(Text));
        // The script is added after every other object exists. Each name in Sprites then gets a
        // new Sprite whose name equals that field name.
        script = Make("SequencerEngine", null).AddComponent<SequencerEngineScript>();
        foreach (string sprite in Sprites.Split(' ')) typeof(SequencerEngineScript).GetField(sprite).SetValue(script, new Sprite { name = sprite });
    }
}
