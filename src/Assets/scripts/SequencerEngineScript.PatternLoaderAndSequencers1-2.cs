/*
 * Loads a saved 30-step on/off pattern for one sequencer from PlayerPrefs and runs two looping
 * step sequencers that play those patterns. SequencerLoader fills one row of the shared SeqStep
 * grid and sets the sprites of the 30 shared step buttons to match. Each sequencer is a chain of
 * coroutines, one per step. Each step waits that sequencer's SeqBeatTime, fires its button effect
 * if the step is set, and starts the next step by name; sequencer 1's step 30 starts step 1 again.
 * SeqStep and SeqBeatTime are read as each step fires, so loading a pattern or changing the beat
 * time during playback takes effect at the next step. Small helpers split "#"-joined strings and
 * break floats into whole and fractional parts.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour {

	//FOR SAVE / LOAD SEQUENCER PATTERN

	private void SequencerLoader (int WhichButton)
	{
		
		// Each step's key is the sequencer number, a '#', then the step number: for WhichButton 3
		// and step 7 the key is "3#7". ButonNumarasi returns "3" unchanged because the number
		// string has no '#'. A key that was never saved gives PlayerPrefs' default empty string,
		// which matches no step number, so that step loads as off.
		var SeqStep1 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+1);
		var SeqStep2 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+2);
		var SeqStep3 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+3);
		var SeqStep4 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+4);
		var SeqStep5 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+5);
		var SeqStep6 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+6);
		var SeqStep7 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+7);
		var SeqStep8 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+8);
		var SeqStep9 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+9);
		var SeqStep10 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+10);
		var SeqStep11 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+11);
		var SeqStep12 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+12);
		var SeqStep13 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+13);
		var SeqStep14 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+14);
		var SeqStep15 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+15);
		var SeqStep16 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+16);
		var SeqStep17 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+17);
		var SeqStep18 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+18);
		var SeqStep19 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+19);
		var SeqStep20 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+20);
		var SeqStep21 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+21);
		var SeqStep22 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+22);
		var SeqStep23 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+23);
		var SeqStep24 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+24);
		var SeqStep25 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+25);
		var SeqStep26 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+26);
		var SeqStep27 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+27);
		var SeqStep28 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+28);
		var SeqStep29 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+29);
		var SeqStep30 = PlayerPrefs.GetString (ButonNumarasi (WhichButton.ToString ())+"#"+30);
		

		// A step counts as set only when its stored text equals its own step number, so key "3#7"
		// must hold "7". A stored "1" under step 7 loads as off. Each branch writes both the
		// shared button sprite and SeqStep[WhichButton, n], which keeps the screen and the pattern
		// in agreement. Index 0 of SequencerButton and of SeqStep is never written here.
		if (SeqStep1 == "1") {
			
			// SequencerButton is indexed by step only, not by sequencer, so the buttons show
			// whichever sequencer's pattern was loaded last.
			SequencerButton [1].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,1] = true;
		} else {
			
			SequencerButton [1].image.sprite = SeqReleased;
			
			// The else branch writes false explicitly. Loading a pattern therefore clears steps
			// that were on before instead of merging with them.
			SeqStep [WhichButton,1] = false;}
		
		
		if (SeqStep2 == "2") {
			
			SequencerButton [2].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,2] = true;
		} else  {
			
			SequencerButton [2].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,2] = false;}
		
		
		if (SeqStep3 == "3") {
			
			SequencerButton [3].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,3] = true;} else  {
			
			SequencerButton [3].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,3] = false;}
		
		
		if (SeqStep4 == "4") {
			
			SequencerButton [4].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,4] = true;} else  {
			
			SequencerButton [4].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,4] = false;}
		
		
		if (SeqStep5 == "5") {
			
			SequencerButton [5].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,5] = true;} else  {
			
			SequencerButton [5].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,5] = false;}
		
		
		if (SeqStep6 == "6") {
			
			SequencerButton [6].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,6] = true;} else  {
			
			SequencerButton [6].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,6] = false;}
		
		
		if (SeqStep7 == "7") {
			
			SequencerButton [7].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,7] = true;} else  {
			
			SequencerButton [7].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,7] = false;}
		
		
		if (SeqStep8 == "8") {
			
			SequencerButton [8].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,8] = true;} else  {
			
			SequencerButton [8].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,8] = false;}
		
		
		if (SeqStep9 == "9") {
			
			SequencerButton [9].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,9] = true;} else  {
			
			SequencerButton [9].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,9] = false;}
		
		
		// From step 10 on, the expected value has two characters. A "1" stored under "3#10" does
		// not equal "10", so that step loads as off.
		if (SeqStep10 == "10") {
			
			SequencerButton [10].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,10] = true;} else  {
			
			SequencerButton [10].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,10] = false;}
		
		
		if (SeqStep11 == "11") {
			
			SequencerButton [11].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,11] = true;} else  {
			
			SequencerButton [11].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,11] = false;}
		
		
		if (SeqStep12 == "12") {
			
			SequencerButton [12].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,12] = true;} else  {
			
			SequencerButton [12].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,12] = false;}
		
		
		if (SeqStep13 == "13") {
			
			SequencerButton [13].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,13] = true;} else  {
			
			SequencerButton [13].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,13] = false;}
		
		
		if (SeqStep14 == "14") {
			
			SequencerButton [14].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,14] = true;} else  {
			
			SequencerButton [14].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,14] = false;}
		
		
		if (SeqStep15 == "15") {
			
			SequencerButton [15].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,15] = true;} else  {
			
			SequencerButton [15].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,15] = false;}
		
		
		if (SeqStep16 == "16") {
			
			SequencerButton [16].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,16] = true;} else  {
			
			SequencerButton [16].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,16] = false;}
		
		
		if (SeqStep17 == "17") {
			
			SequencerButton [17].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,17] = true;} else  {
			
			SequencerButton [17].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,17] = false;}
		
		
		if (SeqStep18 == "18") {
			
			SequencerButton [18].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,18] = true;} else  {
			
			SequencerButton [18].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,18] = false;}
		
		
		if (SeqStep19 == "19") {
			
			SequencerButton [19].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,19] = true;} else  {
			
			SequencerButton [19].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,19] = false;}
		
		
		if (SeqStep20 == "20") {
			
			SequencerButton [20].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,20] = true;} else  {
			
			SequencerButton [20].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,20] = false;}
		
		
		if (SeqStep21 == "21") {
			
			SequencerButton [21].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,21] = true;} else  {
			
			SequencerButton [21].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,21] = false;}
		
		
		if (SeqStep22 == "22") {
			
			SequencerButton [22].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,22] = true;} else  {
			
			SequencerButton [22].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,22] = false;}
		
		
		if (SeqStep23 == "23") {
			
			SequencerButton [23].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,23] = true;} else  {
			
			SequencerButton [23].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,23] = false;}
		
		
		if (SeqStep24 == "24") {
			
			SequencerButton [24].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,24] = true;} else  {
			
			SequencerButton [24].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,24] = false;}
		
		
		if (SeqStep25 == "25") {
			
			SequencerButton [25].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,25] = true;} else  {
			
			SequencerButton [25].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,25] = false;}
		
		
		if (SeqStep26 == "26") {
			
			SequencerButton [26].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,26] = true;} else  {
			
			SequencerButton [26].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,26] = false;}
		
		
		if (SeqStep27 == "27") {
			
			SequencerButton [27].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,27] = true;} else  {
			
			SequencerButton [27].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,27] = false;}
		
		
		if (SeqStep28 == "28") {
			
			SequencerButton [28].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,28] = true;} else  {
			
			SequencerButton [28].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,28] = false;}
		
		
		if (SeqStep29 == "29") {
			
			SequencerButton [29].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,29] = true;} else  {
			
			SequencerButton [29].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,29] = false;}
		
		
		// Step 30 is the last index read. SeqStep and SequencerButton must hold at least 31
		// entries per sequencer for these writes to stay in range.
		if (SeqStep30 == "30") {
			
			SequencerButton [30].image.sprite = SeqPressed;
			
			SeqStep [WhichButton,30] = true;} else  {
			
			SequencerButton [30].image.sprite = SeqReleased;
			
			SeqStep [WhichButton,30] = false;}


	}

	
	/// <summary>
	/// Returns the text before the last '#', or the whole string when there is no '#'. For example,
	/// "5#12" gives "5", "2#3#9" gives "2#3", and "4" gives "4".
	/// </summary>
	string ButonNumarasi (string str)
	{ //Geri dönen değer, Selectionun saniyesinden top buton numarasını önceleyip verir.
		return str.LastIndexOf ("#") < 0 ? str : str.Substring (0, str.LastIndexOf ("#"));


			}
	
	int StepNumarasi (string str)
	{ //Geri dönen değer, Selectionun saniyesinden başlayarak kaç step ile işlemde olacağını bildirir.
		
		// Takes exactly two characters after the last '#': "5#12" gives "12" and so 12, and "5#07"
		// gives 7. At least two characters must follow the '#', or Substring throws
		// ArgumentOutOfRangeException; "5#7" is one such case. Non-digit characters make
		// Convert.ToInt16 throw FormatException. With no '#', LastIndexOf returns -1, so the first
		// two characters are read.
		string step = str.Substring (str.LastIndexOf ("#") + 1, 2);
		return System.Convert.ToInt16 (step);
	}

	private float GetDecimal (float Kesirli) 
	{
		// Subtracts the value from its truncated integer, so the result has the opposite sign to
		// the fractional part. For 2.75 it returns 2 - 2.75 = -0.25. For -2.75 it returns -2 -
		// (-2.75) = 0.75.
		return (int)Kesirli - Kesirli;
	}
	private int GetWholeNumber (float Kesirli)
	{
		// The cast truncates toward zero, so 2.75 gives 2 and -2.75 gives -2, not -3.
		return (int)Kesirli;
	}



	/// <summary>
	/// Starts sequencer 1's loop and lights step 1 at once, so the indicator shows before the first
	/// wait ends. This method stops no earlier chain itself, so a second call runs two chains side
	/// by side.
	/// </summary>
	public void StartSequencer1 ()
	{
		// The coroutine is started by its name string, so it can be halted with StopCoroutine
		// using the same name. The chain moves through 30 different names, so halting it means
		// stopping whichever beat is waiting at that moment.
		StartCoroutine ("Sequencer1Beat1");
		// SEQUENCER1isOn gates only the step light. Button1Effect still fires from SeqStep whether
		// or not the light is on.
		if (SEQUENCER1isOn)
			LightFunction (1, 1);
	}

	
	/// <summary>
	/// The first sound comes one beat time after the start, not immediately. With SeqBeatTime[1] =
	/// 0.25, step 1 fires at 0.25 s and step 30 at 7.5 s, and the loop then repeats every 7.5 s.
	/// Step 1 is lit again here after StartSequencer1 already lit it.
	/// </summary>
	IEnumerator Sequencer1Beat1 ()
	{
		//Sequencing is based on its own time duration. When user set a pattern, beat timing is between Steps.
		yield return  new WaitForSeconds (SeqBeatTime [1]);
		
		// SeqStep is read when the beat fires, not when the chain starts. A pattern loaded by
		// SequencerLoader mid-loop is heard from the next step on.
		if (SeqStep [1, 1])
			Button1Effect ();
		
		// The next beat starts before this coroutine finishes. It runs only as far as its own
		// WaitForSeconds and then returns, so the light call below still happens in the same frame
		// and does not shift the timing.
		StartCoroutine ("Sequencer1Beat2");
		if (SEQUENCER1isOn)
			LightFunction (1, 1);
	}
	
	IEnumerator Sequencer1Beat2 ()
	{
		// SeqBeatTime[1] is read again at every step, so a new beat time applies from the next
		// step. Each wait starts only when the previous step resumes on a frame, so frame-length
		// overruns add up across the chain.
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 2])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat3");
		// Each beat lights the step it has just played, so light 2 follows the sound of step 2.
		if (SEQUENCER1isOn)
			LightFunction (1, 2);
	}
	
	IEnumerator Sequencer1Beat3 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 3])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat4");
		if (SEQUENCER1isOn)
			LightFunction (1, 3);
	}
	
	IEnumerator Sequencer1Beat4 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 4])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat5");
		if (SEQUENCER1isOn)
			LightFunction (1, 4);
	}
	
	IEnumerator Sequencer1Beat5 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 5])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat6");
		if (SEQUENCER1isOn)
			LightFunction (1, 5);
	}
	
	IEnumerator Sequencer1Beat6 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 6])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat7");
		if (SEQUENCER1isOn)
			LightFunction (1, 6);
	}
	
	IEnumerator Sequencer1Beat7 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 7])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat8");
		if (SEQUENCER1isOn)
			LightFunction (1, 7);
	}
	
	IEnumerator Sequencer1Beat8 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 8])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat9");
		if (SEQUENCER1isOn)
			LightFunction (1, 8);
	}
	
	IEnumerator Sequencer1Beat9 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 9])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat10");
		if (SEQUENCER1isOn)
			LightFunction (1, 9);
	}
	
	/// <summary>
	/// Beats 2 to 29 differ only in the step index and the name of the next beat. The string passed
	/// to StartCoroutine must match the next method's name exactly, or the chain stops at this
	/// point.
	/// </summary>
	IEnumerator Sequencer1Beat10 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 10])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat11");
		if (SEQUENCER1isOn)
			LightFunction (1, 10);
	}
	
	IEnumerator Sequencer1Beat11 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 11])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat12");
		if (SEQUENCER1isOn)
			LightFunction (1, 11);
	}
	
	IEnumerator Sequencer1Beat12 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 12])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat13");
		if (SEQUENCER1isOn)
			LightFunction (1, 12);
	}
	
	IEnumerator Sequencer1Beat13 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 13])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat14");
		if (SEQUENCER1isOn)
			LightFunction (1, 13);
	}
	
	IEnumerator Sequencer1Beat14 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 14])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat15");
		if (SEQUENCER1isOn)
			LightFunction (1, 14);
	}
	
	IEnumerator Sequencer1Beat15 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 15])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat16");
		if (SEQUENCER1isOn)
			LightFunction (1, 15);
	}
	
	IEnumerator Sequencer1Beat16 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		// Step 16 follows the same wait, play, hand-off and light order as every other step. A
		// change to one beat must be copied to all 30 to keep the steps evenly timed.
		if (SeqStep [1, 16])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat17");
		if (SEQUENCER1isOn)
			LightFunction (1, 16);
	}
	
	IEnumerator Sequencer1Beat17 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 17])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat18");
		if (SEQUENCER1isOn)
			LightFunction (1, 17);
	}
	
	IEnumerator Sequencer1Beat18 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 18])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat19");
		if (SEQUENCER1isOn)
			LightFunction (1, 18);
	}
	
	IEnumerator Sequencer1Beat19 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 19])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat20");
		if (SEQUENCER1isOn)
			LightFunction (1, 19);
	}
	
	IEnumerator Sequencer1Beat20 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 20])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat21");
		if (SEQUENCER1isOn)
			LightFunction (1, 20);
	}
	
	IEnumerator Sequencer1Beat21 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 21])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat22");
		if (SEQUENCER1isOn)
			LightFunction (1, 21);
	}
	
	IEnumerator Sequencer1Beat22 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 22])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat23");
		if (SEQUENCER1isOn)
			LightFunction (1, 22);
	}
	
	IEnumerator Sequencer1Beat23 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 23])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat24");
		if (SEQUENCER1isOn)
			LightFunction (1, 23);
	}
	
	IEnumerator Sequencer1Beat24 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 24])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat25");
		if (SEQUENCER1isOn)
			LightFunction (1, 24);
	}
	
	IEnumerator Sequencer1Beat25 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 25])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat26");
		if (SEQUENCER1isOn)
			LightFunction (1, 25);
	}
	
	IEnumerator Sequencer1Beat26 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 26])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat27");
		if (SEQUENCER1isOn)
			LightFunction (1, 26);
	}
	
	IEnumerator Sequencer1Beat27 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 27])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat28");
		if (SEQUENCER1isOn)
			LightFunction (1, 27);
	}
	
	IEnumerator Sequencer1Beat28 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 28])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat29");
		if (SEQUENCER1isOn)
			LightFunction (1, 28);
	}
	
	IEnumerator Sequencer1Beat29 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 29])
			Button1Effect ();
		
		StartCoroutine ("Sequencer1Beat30");
		if (SEQUENCER1isOn)
			LightFunction (1, 29);
	}
	
	/// <summary>
	/// The last beat of sequencer 1 lights its step before restarting the loop, unlike the others.
	/// Beat1 yields at once when started, so this order does not change the timing.
	/// </summary>
	IEnumerator Sequencer1Beat30 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [1]);
		if (SeqStep [1, 30])
			Button1Effect ();


		if (SEQUENCER1isOn)
			LightFunction (1, 30);

		// Restarting Beat1 directly closes the loop without going back through StartSequencer1. On
		// later passes step 1 is therefore lit once, after its sound, instead of twice.
		StartCoroutine ("Sequencer1Beat1");
	}

	//For Sequencer 2
	
	public void StartSequencer2 ()
	{
		// Sequencer 2 mirrors sequencer 1 using row 2 of SeqStep, SeqBeatTime[2], Button2Effect
		// and SEQUENCER2isOn. The two chains keep separate timing, so with different beat times
		// they run at different speeds.
		StartCoroutine ("Sequencer2Beat1");
		if (SEQUENCER2isOn)
			LightFunction (2, 1);
	}
	
	IEnumerator Sequencer2Beat1 ()
	{
		// The first wait uses sequencer 2's own beat time. With SeqBeatTime[2] = 0.5, step 1 fires
		// 0.5 s after StartSequencer2 and step 2 fires at 1.0 s.
		yield return new WaitForSeconds (SeqBeatTime [2]);
		// Row 2 of SeqStep is the row SequencerLoader(2) fills, so the pattern saved under keys
		// "2#1" to "2#30" drives this chain.
		if (SeqStep [2, 1])
			Button2Effect ();
		
		StartCoroutine ("Sequencer2Beat2");
		// As in sequencer 1, the light marks the step just played and depends only on
		// SEQUENCER2isOn, never on whether the step sounded.
		if (SEQUENCER2isOn)
			LightFunction (2, 1);
	}
	
	IEnumerator Sequencer2Beat2 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [2]);
		if (SeqStep [2, 2])
			Button2Effect ();
		
		StartCoroutine ("Sequencer2Beat3");
		if (SEQUENCER2isOn)
			LightFunction (2, 2);
	}
	
	IEnumerator Sequencer2Beat3 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [2]);
		if (SeqStep [2, 3])
			Button2Effect ();
		
		StartCoroutine ("Sequencer2Beat4");
		if (SEQUENCER2isOn)
			LightFunction (2, 3);
	}
	
	IEnumerator Sequencer2Beat4 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [2]);
		if (SeqStep [2, 4])
			Button2Effect ();
		
		StartCoroutine ("Sequencer2Beat5");
		if (SEQUENCER2isOn)
			LightFunction (2, 4);
	}
	
	IEnumerator Sequencer2Beat5 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [2]);
		if (SeqStep [2, 5])
			Button2Effect ();
		
		StartCoroutine ("Sequencer2Beat6");
		if (SEQUENCER2isOn)
			LightFunction (2, 5);
	}
	
	IEnumerator Sequencer2Beat6 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [2]);
		if (SeqStep [2, 6])
			Button2Effect ();
		
		StartCoroutine ("Sequencer2Beat7");
		if (SEQUENCER2isOn)
			LightFunction (2, 6);
	}
	
	IEnumerator Sequencer2Beat7 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [2]);
		if (SeqStep [2, 7])
			Button2Effect ();
		
		StartCoroutine ("Sequencer2Beat8");
		if (SEQUENCER2isOn)
			LightFunction (2, 7);
	}
	
	IEnumerator Sequencer2Beat8 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [2]);
		if (SeqStep [2, 8])
			Button2Effect ();
		
		StartCoroutine ("Sequencer2Beat9");
		if (SEQUENCER2isOn)
			LightFunction (2, 8);
	}
	
	IEnumerator Sequencer2Beat9 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [2]);
		if (SeqStep [2, 9])
			Button2Effect ();
		
		StartCoroutine ("Sequencer2Beat10");
		if (SEQUENCER2isOn)
			LightFunction (2, 9);
	}
	
	IEnumerator Sequencer2Beat10 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [2]);
		if (SeqStep [2, 10])
			Button2Effect ();
		
		StartCoroutine ("Sequencer2Beat11");
		if (SEQUENCER2isOn)
			LightFunction (2, 10);
	}
	
	IEnumerator Sequencer2Beat11 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [2]);
		if (SeqStep [2, 11])
			Button2Effect ();
		
		StartCoroutine ("Sequencer2Beat12");
		if (SEQUENCER2isOn)
			LightFunction (2, 11);
	}
	
	IEnumerator Sequencer2Beat12 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [2]);
		// A set step that is switched off here stays silent from its next pass on. No beat changes
		// SeqStep itself; the coroutines only read it.
		if (SeqStep [2, 12])
			Button2Effect ();
		
		StartCoroutine ("Sequencer2Beat13");
		if (SEQUENCER2isOn)
			LightFunction (2, 12);
	}
	
	IEnumerator Sequencer2Beat13 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [2]);
		if (SeqStep [2, 13])
			Button2Effect ();
		
		StartCoroutine ("Sequencer2Beat14");
		if (SEQUENCER2isOn)
			LightFunction (2, 13);
	}
	
	IEnumerator Sequencer2Beat14 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [2]);
		if (SeqStep [2, 14])
			Button2Effect ();
		
		StartCoroutine ("Sequencer2Beat15");
		if (SEQUENCER2isOn)
			LightFunction (2, 14);
	}
	
	IEnumerator Sequencer2Beat15 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [2]);
		if (SeqStep [2, 15])
			Button2Effect ();
		
		StartCoroutine ("Sequencer2Beat16");
		if (SEQUENCER2isOn)
			LightFunction (2, 15);
	}
	
	IEnumerator Sequencer2Beat16 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [2]);
		if (SeqStep [2, 16])
			Button2Effect ();
		
		StartCoroutine ("Sequencer2Beat17");
		if (SEQUENCER2isOn)
			LightFunction (2, 16);
	}
	
	IEnumerator Sequencer2Beat17 ()
	{
		yield return new WaitForSeconds (SeqBeatTime [2]);
		if (SeqStep [2, 17])
			Button2Effect ();
		
		// Step 17 hands control to the coroutine named "Sequencer2Beat18" by name, so that method
		// name must stay exactly as written.
		StartCoroutine ("Sequencer2Beat18");
		if (SEQUENCER2isOn)
			LightFunction (2, 17);
	}
}
