/*
 * Restores and edits per-pad custom sample choices for the sequencer. It keeps each of 32 pad
 * AudioSources in step with one persisted PlayerPrefs integer key per pad. SetSamplePack4 empties
 * pads 1 to 32, then calls CustomSesNumunelerininisiklariniYak to turn on the indicator images of
 * pads whose stored value is nonzero. For each such pad it loads the stored number into
 * ChoosenSample, obtains WhichClip from HarbidenHangiClip and hands both to AssignSoundSample.
 * AssignSoundSample puts the clip on the pad and writes the ChoosenSample field, not an argument,
 * back under that pad's key. PlayCustomSample and StopCustomPlayer drive a separate preview
 * source, CustomPlayer, with whatever WhichClip currently holds.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class SequencerEngineScript : MonoBehaviour
{
	
	/// <summary>
	/// Binds MyClip to pad WhichPad and records the current ChoosenSample as that pad's saved
	/// choice. The stored number comes from the shared field, so ChoosenSample must already hold
	/// the number that matches MyClip before this is called. Pads are numbered 1 to 32 and map
	/// straight to AudioSource indices 1 to 32; index 0 is never touched here.
	/// </summary>
	private void AssignSoundSample(int WhichPad, AudioClip MyClip)
	{
		
		
		
		// Each branch differs only in the index and the key suffix: for WhichPad 7 the clip goes
		// to AudioSource[7] and ChoosenSample is saved under "CustomPad7". Any WhichPad outside 1
		// to 32, including 0 or a negative number, falls through every branch and changes nothing,
		// neither the clip nor the saved value.
		if (WhichPad == 1) {
			AudioSource [1].clip = MyClip;
			// PlayerPrefs.SetInt updates Unity's preference store in memory; the value is written
			// out when preferences are saved, such as on PlayerPrefs.Save or a normal application
			// quit.
			PlayerPrefs.SetInt ("CustomPad1", ChoosenSample);
		} else if (WhichPad == 2) {
			AudioSource [2].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad2", ChoosenSample);
		} else if (WhichPad == 3) {
			AudioSource [3].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad3", ChoosenSample);
		} else if (WhichPad == 4) {
			AudioSource [4].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad4", ChoosenSample);
		} else if (WhichPad == 5) {
			AudioSource [5].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad5", ChoosenSample);
		} else if (WhichPad == 6) {
			AudioSource [6].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad6", ChoosenSample);
		} else if (WhichPad == 7) {
			AudioSource [7].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad7", ChoosenSample);
		} else if (WhichPad == 8) {
			AudioSource [8].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad8", ChoosenSample);
		} else if (WhichPad == 9) {
			AudioSource [9].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad9", ChoosenSample);
		} else if (WhichPad == 10) {
			// The key suffix is built into each literal string, so changing the key format means
			// editing every branch here and the matching reads in both methods below.
			AudioSource [10].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad10", ChoosenSample);
		} else if (WhichPad == 11) {
			AudioSource [11].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad11", ChoosenSample);
		} else if (WhichPad == 12) {
			AudioSource [12].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad12", ChoosenSample);
		} else if (WhichPad == 13) {
			AudioSource [13].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad13", ChoosenSample);
		} else if (WhichPad == 14) {
			AudioSource [14].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad14", ChoosenSample);
		} else if (WhichPad == 15) {
			AudioSource [15].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad15", ChoosenSample);
		} else if (WhichPad == 16) {
			AudioSource [16].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad16", ChoosenSample);
		} else if (WhichPad == 17) {
			AudioSource [17].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad17", ChoosenSample);
		} else if (WhichPad == 18) {
			AudioSource [18].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad18", ChoosenSample);
		} else if (WhichPad == 19) {
			AudioSource [19].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad19", ChoosenSample);
		} else if (WhichPad == 20) {
			AudioSource [20].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad20", ChoosenSample);
		} else if (WhichPad == 21) {
			AudioSource [21].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad21", ChoosenSample);
		} else if (WhichPad == 22) {
			AudioSource [22].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad22", ChoosenSample);
		} else if (WhichPad == 23) {
			AudioSource [23].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad23", ChoosenSample);
		} else if (WhichPad == 24) {
			AudioSource [24].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad24", ChoosenSample);
		}else if (WhichPad == 25) {
			AudioSource [25].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad25", ChoosenSample);
		}else if (WhichPad == 26) {
			AudioSource [26].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad26", ChoosenSample);
		}else if (WhichPad == 27) {
			AudioSource [27].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad27", ChoosenSample);
		} else if (WhichPad == 28) {
			AudioSource [28].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad28", ChoosenSample);
		} else if (WhichPad == 29) {
			AudioSource [29].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad29", ChoosenSample);
		} else if (WhichPad == 30) {
			AudioSource [30].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad30", ChoosenSample);
		} else if (WhichPad == 31) {
			AudioSource [31].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad31", ChoosenSample);
		} else if (WhichPad == 32) {
			// Pad 32 is the highest handled, so AudioSource needs an element at index 32 for this
			// branch to work.
			AudioSource [32].clip = MyClip;
			PlayerPrefs.SetInt ("CustomPad32", ChoosenSample);
		}
	}
	
	
	
	
	/// <summary>
	/// Turns on the indicators for every pad with a saved custom sample. A nonzero value under
	/// "CustomPadN" marks pad N as assigned: its AssignButtonimages[N] image is enabled, and the
	/// SoundObjectImage entry whose index equals the saved number gets the Green sprite. Pads whose
	/// value is 0 are skipped, so images enabled or set green by earlier calls are not switched
	/// back off here.
	/// </summary>
	private void CustomSesNumunelerininisiklariniYak()
	{
		
		// PlayerPrefs.GetInt returns 0 for a key that was never written, so a fresh install treats
		// every pad as having no custom sample. 0 therefore cannot serve as a real sample number.
		if (PlayerPrefs.GetInt ("CustomPad1") != 0) {
			AssignButtonimages[1].enabled = true;
			// The saved value doubles as an index into SoundObjectImage: a stored 12 turns
			// SoundObjectImage[12] green, so saved numbers must stay within that array's bounds.
			// Two pads that saved the same number both colour the same entry.
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad1")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad2") != 0) {
			AssignButtonimages[2].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad2")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad3") != 0) {
			AssignButtonimages[3].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad3")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad4") != 0) {
			AssignButtonimages[4].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad4")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad5") != 0) {
			AssignButtonimages[5].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad5")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad6") != 0) {
			AssignButtonimages[6].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad6")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad7") != 0) {
			AssignButtonimages[7].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad7")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad8") != 0) {
			AssignButtonimages[8].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad8")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad9") != 0) {
			AssignButtonimages[9].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad9")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad10") != 0) {
			AssignButtonimages[10].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad10")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad11") != 0) {
			AssignButtonimages[11].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad11")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad12") != 0) {
			AssignButtonimages[12].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad12")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad13") != 0) {
			AssignButtonimages[13].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad13")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad14") != 0) {
			AssignButtonimages[14].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad14")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad15") != 0) {
			AssignButtonimages[15].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad15")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad16") != 0) {
			AssignButtonimages[16].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad16")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad17") != 0) {
			AssignButtonimages[17].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad17")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad18") != 0) {
			AssignButtonimages[18].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad18")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad19") != 0) {
			AssignButtonimages[19].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad19")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad20") != 0) {
			AssignButtonimages[20].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad20")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad21") != 0) {
			AssignButtonimages[21].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad21")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad22") != 0) {
			AssignButtonimages[22].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad22")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad23") != 0) {
			AssignButtonimages[23].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad23")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad24") != 0) {
			AssignButtonimages[24].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad24")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad25") != 0) {
			AssignButtonimages[25].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad25")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad26") != 0) {
			AssignButtonimages[26].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad26")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad27") != 0) {
			AssignButtonimages[27].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad27")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad28") != 0) {
			AssignButtonimages[28].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad28")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad29") != 0) {
			AssignButtonimages[29].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad29")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad30") != 0) {
			AssignButtonimages[30].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad30")].sprite = Green;
		}
		
		if (PlayerPrefs.GetInt ("CustomPad31") != 0) {
			AssignButtonimages[31].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad31")].sprite = Green;
		}
		
		// This is the last of the 32 pads. Each block reads its key twice, once for the test and
		// once for the index, with no write in between.
		if (PlayerPrefs.GetInt ("CustomPad32") != 0) {
			AssignButtonimages[32].enabled = true;
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad32")].sprite = Green;
		}
	}
	
	
	/// <summary>
	/// Rebuilds all 32 pads from saved custom choices. Clearing first means a pad with no saved
	/// value keeps a null clip instead of whatever an earlier pack left on it. Indicators are lit
	/// before the clips load. Afterwards ChoosenSample and WhichClip hold the values from the last
	/// pad that had a saved number, or their earlier values if none did, and later PlayCustomSample
	/// calls use them.
	/// </summary>
	private void SetSamplePack4()
	{
		
		//once hepsini siliyoruz clip lerini
		AudioSource[1].clip = null;
		AudioSource[2].clip = null;
		AudioSource[3].clip = null;
		AudioSource[4].clip = null;
		AudioSource[5].clip = null;
		AudioSource[6].clip = null;
		AudioSource[7].clip = null;
		AudioSource[8].clip = null;
		AudioSource[9].clip = null;
		AudioSource[10].clip = null;
		AudioSource[11].clip = null;
		AudioSource[12].clip = null;
		AudioSource[13].clip = null;
		AudioSource[14].clip = null;
		AudioSource[15].clip = null;
		AudioSource[16].clip = null;
		AudioSource[17].clip = null;
		AudioSource[18].clip = null;
		AudioSource[19].clip = null;
		AudioSource[20].clip = null;
		AudioSource[21].clip = null;
		AudioSource[22].clip = null;
		AudioSource[23].clip = null;
		AudioSource[24].clip = null;
		AudioSource[25].clip = null;
		AudioSource[26].clip = null;
		AudioSource[27].clip = null;
		AudioSource[28].clip = null;
		AudioSource[29].clip = null;
		AudioSource[30].clip = null;
		AudioSource[31].clip = null;
		AudioSource[32].clip = null;
		
		
		//custom sample mi var color la isiklari eklicez
		CustomSesNumunelerininisiklariniYak();
		
		//custom sample mi var yoksa clipleri eklicez tek tek buraya
		if (PlayerPrefs.GetInt ("CustomPad1") != 0) {
			// ChoosenSample is set before the clip lookup and before AssignSoundSample, because
			// AssignSoundSample saves this field rather than a parameter. With a saved 5, the pad
			// ends up storing 5 again unless the calls in between change ChoosenSample.
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad1");
			// The clip returned by HarbidenHangiClip is kept in the shared WhichClip field. It is
			// passed on below and is also read later by PlayCustomSample.
			WhichClip = HarbidenHangiClip();
			
			// This runs with the saved number after the clip is chosen and before the pad receives
			// it. Whatever it changes in shared state is already in place when AssignSoundSample
			// runs.
			egerSamplelar64danbuyukse(ChoosenSample);
			
			
			// Passes pad 1 explicitly. Each following block repeats this read, lookup, check and
			// assign sequence with its own pad number and key.
			AssignSoundSample(1, WhichClip);
			
			
		}
		
		
		if (PlayerPrefs.GetInt ("CustomPad2") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad2");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(2, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad3") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad3");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(3, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad4") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad4");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(4, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad5") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad5");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(5, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad6") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad6");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(6, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad7") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad7");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(7, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad8") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad8");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(8, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad9") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad9");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(9, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad10") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad10");
			
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(10, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad11") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad11");
			
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(11, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad12") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad12");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(12, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad13") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad13");
			
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(13, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad14") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad14");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(14, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad15") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad15");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(15, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad16") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad16");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(16, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad17") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad17");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(17, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad18") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad18");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(18, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad19") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad19");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(19, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad20") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad20");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(20, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad21") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad21");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(21, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad22") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad22");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(22, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad23") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad23");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(23, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad24") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad24");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(24, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad25") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad25");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(25, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad26") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad26");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(26, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad27") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad27");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(27, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad28") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad28");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(28, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad29") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad29");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(29, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad30") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad30");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			AssignSoundSample(30, WhichClip);
			
			
		}
		
		if (PlayerPrefs.GetInt ("CustomPad31") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad31");
			WhichClip = HarbidenHangiClip();
			egerSamplelar64danbuyukse(ChoosenSample);
			
			
			
			AssignSoundSample(31, WhichClip);
			
			
		}
		
		// Pads are processed in ascending order. Each block reads PlayerPrefs again rather than
		// reusing the value from the indicator pass.
		if (PlayerPrefs.GetInt ("CustomPad32") != 0) {
			ChoosenSample = PlayerPrefs.GetInt ("CustomPad32");
			WhichClip = HarbidenHangiClip();
			
			egerSamplelar64danbuyukse(ChoosenSample);
			
			
			
			AssignSoundSample(32, WhichClip);
			
			
		}
		
	}
	
	
	/// <summary>
	/// Previews the current WhichClip on the separate CustomPlayer source, always starting it from
	/// the beginning. Both branches end with WhichClip assigned and Play called. The only
	/// difference is the Stop when something is already sounding, which cuts off an ongoing preview
	/// before its clip is replaced.
	/// </summary>
	private void PlayCustomSample()
	{
		// isPlaying is false for a paused source, so a paused preview takes the else branch and
		// starts the new clip from the beginning.
		if (CustomPlayer.isPlaying) {
			
			CustomPlayer.Stop ();
			
			CustomPlayer.clip = WhichClip;
			
			CustomPlayer.Play ();
		} else {
			CustomPlayer.clip = WhichClip;
			CustomPlayer.Play ();
		}
	}
	
	/// <summary>
	/// Halts the preview source. Calling it while nothing is playing does nothing, so it can be
	/// called at any time.
	/// </summary>
	private void StopCustomPlayer()
	{
		if (CustomPlayer.isPlaying) {
			CustomPlayer.Stop ();
			
		}
	}

}
