/*
 * Builds a twenty-mission selection screen from a saved progress number and loads the chosen
 * mission's scene. When the component starts, Start reads the integer stored under "unlockedlevel"
 * in PlayerPrefs and seeds it with 1 if nothing has been saved. It then runs twenty threshold
 * checks, from 1 to 20, in order; every check that passes rewrites all twenty buttons'
 * interactable flags and the CurrentLevel field, so the highest passing check decides the final
 * state. Start then requests a banner through AdsManager unless "Removeads" holds a nonzero value.
 * Display later hands CurrentLevel to Application.LoadLevel, so it needs Start, or outside code
 * writing the public field, to have set a scene name first.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class LevelSelection_New : MonoBehaviour {
	// The twenty mission buttons; each object carries a Button.
	public GameObject level1, level2, level3, level4, level5, level6, level7, level8, level9, level10;
	/// <summary>
	/// All twenty references must be assigned in the Inspector. Once any threshold block runs,
	/// Start dereferences every one of them, and an empty slot throws partway through. Start then
	/// stops at that point, so the ad check at its end is never reached.
	/// </summary>
	public GameObject level11, level12, level13, level14, level15, level16, level17, level18, level19, level20;
	// The picked mission, named as its scene: "Mission1" ... "Mission20".
	public string CurrentLevel;

	// Use this for initialization
	void Start () {
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so on a first run both
		// tests pass and progress is seeded at 1. When the key already exists, the whole condition
		// is false and the stored number is kept as it is, even if it is 0 or negative. With such
		// a value none of the blocks below run, the buttons keep the interactable state the scene
		// gave them, and CurrentLevel keeps its serialized value.
		if (!PlayerPrefs.HasKey ("unlockedlevel") && PlayerPrefs.GetInt ("unlockedlevel") < 1) {
			// This is the only write to the key in this class. Every later read in Start therefore
			// sees either this seed or the number that was saved before the scene loaded.
			PlayerPrefs.SetInt ("unlockedlevel", 1);
		}
		// The blocks from here on are not exclusive. Each one tests the same stored number against
		// a rising threshold, and every block that passes rewrites all twenty flags. For a stored
		// value of 3, the blocks for 1, 2 and 3 all run, and the block for 3, running last, leaves
		// buttons 1 to 3 enabled and 4 to 20 disabled. Putting the blocks in any other order would
		// let a lower block overwrite a higher one.
		if (PlayerPrefs.GetInt ("unlockedlevel") >= 1) {
			// Each passing block overwrites this field, so it ends as the name of the highest
			// unlocked mission: "Mission1" when the stored value is exactly 1.
			CurrentLevel = "Mission1";
			// GetComponent<Button>() returns null when the object has no Button, and setting
			// interactable on null throws, which halts Start at this line.
			level1.gameObject.GetComponent<Button>().interactable = true;
			// Buttons above the unlocked count are set to false explicitly rather than left alone.
			// That way each block decides all twenty flags, whatever state the scene started in.
			level2.gameObject.GetComponent<Button>().interactable = false;
			level3.gameObject.GetComponent<Button>().interactable = false;
			level4.gameObject.GetComponent<Button>().interactable = false;
			level5.gameObject.GetComponent<Button>().interactable = false;
			level6.gameObject.GetComponent<Button>().interactable = false;
			level7.gameObject.GetComponent<Button>().interactable = false;
			level8.gameObject.GetComponent<Button>().interactable = false;
			level9.gameObject.GetComponent<Button>().interactable = false;
			level10.gameObject.GetComponent<Button>().interactable = false;
			level11.gameObject.GetComponent<Button>().interactable = false;
			level12.gameObject.GetComponent<Button>().interactable = false;
			level13.gameObject.GetComponent<Button>().interactable = false;
			level14.gameObject.GetComponent<Button>().interactable = false;
			level15.gameObject.GetComponent<Button>().interactable = false;
			level16.gameObject.GetComponent<Button>().interactable = false;
			level17.gameObject.GetComponent<Button>().interactable = false;
			level18.gameObject.GetComponent<Button>().interactable = false;
			level19.gameObject.GetComponent<Button>().interactable = false;
			level20.gameObject.GetComponent<Button>().interactable = false;
		}

		// For a stored value of 2, this is the last block to run; the threshold-1 block has
		// already set everything and is now overwritten. The result is buttons 1 and 2 enabled and
		// CurrentLevel "Mission2". Each check calls PlayerPrefs.GetInt again, but nothing in
		// between writes the key, so all twenty checks see the same number.
		if (PlayerPrefs.GetInt ("unlockedlevel") >= 2) {
			CurrentLevel = "Mission2";
			level1.gameObject.GetComponent<Button>().interactable = true;
			// Button 2 is the one this block newly enables. Each later block adds exactly one more
			// true at the front and has one fewer false at the back.
			level2.gameObject.GetComponent<Button>().interactable = true;
			level3.gameObject.GetComponent<Button>().interactable = false;
			level4.gameObject.GetComponent<Button>().interactable = false;
			level5.gameObject.GetComponent<Button>().interactable = false;
			level6.gameObject.GetComponent<Button>().interactable = false;
			level7.gameObject.GetComponent<Button>().interactable = false;
			level8.gameObject.GetComponent<Button>().interactable = false;
			level9.gameObject.GetComponent<Button>().interactable = false;
			level10.gameObject.GetComponent<Button>().interactable = false;
			level11.gameObject.GetComponent<Button>().interactable = false;
			level12.gameObject.GetComponent<Button>().interactable = false;
			level13.gameObject.GetComponent<Button>().interactable = false;
			level14.gameObject.GetComponent<Button>().interactable = false;
			level15.gameObject.GetComponent<Button>().interactable = false;
			level16.gameObject.GetComponent<Button>().interactable = false;
			level17.gameObject.GetComponent<Button>().interactable = false;
			level18.gameObject.GetComponent<Button>().interactable = false;
			level19.gameObject.GetComponent<Button>().interactable = false;
			level20.gameObject.GetComponent<Button>().interactable = false;
		}

		// For a stored value of 5, this block runs third of five, and the blocks for 4 and 5 then
		// replace its writes. Only the last passing block's settings remain once Start returns.
		if (PlayerPrefs.GetInt ("unlockedlevel") >= 3) {
			CurrentLevel = "Mission3";
			level1.gameObject.GetComponent<Button>().interactable = true;
			level2.gameObject.GetComponent<Button>().interactable = true;
			level3.gameObject.GetComponent<Button>().interactable = true;
			level4.gameObject.GetComponent<Button>().interactable = false;
			level5.gameObject.GetComponent<Button>().interactable = false;
			level6.gameObject.GetComponent<Button>().interactable = false;
			level7.gameObject.GetComponent<Button>().interactable = false;
			level8.gameObject.GetComponent<Button>().interactable = false;
			level9.gameObject.GetComponent<Button>().interactable = false;
			level10.gameObject.GetComponent<Button>().interactable = false;
			level11.gameObject.GetComponent<Button>().interactable = false;
			level12.gameObject.GetComponent<Button>().interactable = false;
			level13.gameObject.GetComponent<Button>().interactable = false;
			level14.gameObject.GetComponent<Button>().interactable = false;
			level15.gameObject.GetComponent<Button>().interactable = false;
			level16.gameObject.GetComponent<Button>().interactable = false;
			level17.gameObject.GetComponent<Button>().interactable = false;
			level18.gameObject.GetComponent<Button>().interactable = false;
			level19.gameObject.GetComponent<Button>().interactable = false;
			level20.gameObject.GetComponent<Button>().interactable = false;
		}
	
		// Threshold 4: for a stored value of 4, the final state is buttons 1 to 4 interactable, 5
		// to 20 not, and CurrentLevel "Mission4". Display would then load the scene with that
		// name.
		if (PlayerPrefs.GetInt ("unlockedlevel") >= 4) {
			CurrentLevel = "Mission4";
			level1.gameObject.GetComponent<Button>().interactable = true;
			level2.gameObject.GetComponent<Button>().interactable = true;
			level3.gameObject.GetComponent<Button>().interactable = true;
			level4.gameObject.GetComponent<Button>().interactable = true;
			level5.gameObject.GetComponent<Button>().interactable = false;
			level6.gameObject.GetComponent<Button>().interactable = false;
			level7.gameObject.GetComponent<Button>().interactable = false;
			level8.gameObject.GetComponent<Button>().interactable = false;
			level9.gameObject.GetComponent<Button>().interactable = false;
			level10.gameObject.GetComponent<Button>().interactable = false;
			level11.gameObject.GetComponent<Button>().interactable = false;
			level12.gameObject.GetComponent<Button>().interactable = false;
			level13.gameObject.GetComponent<Button>().interactable = false;
			level14.gameObject.GetComponent<Button>().interactable = false;
			level15.gameObject.GetComponent<Button>().interactable = false;
			level16.gameObject.GetComponent<Button>().interactable = false;
			level17.gameObject.GetComponent<Button>().interactable = false;
			level18.gameObject.GetComponent<Button>().interactable = false;
			level19.gameObject.GetComponent<Button>().interactable = false;
			level20.gameObject.GetComponent<Button>().interactable = false;
		}

		// The number of blocks that run equals the stored value, capped at 20. A stored 7 runs
		// this block as the fifth of seven, and the blocks for 6 and 7 then overwrite it.
		if (PlayerPrefs.GetInt ("unlockedlevel") >= 5) {
			CurrentLevel = "Mission5";
			level1.gameObject.GetComponent<Button>().interactable = true;
			level2.gameObject.GetComponent<Button>().interactable = true;
			level3.gameObject.GetComponent<Button>().interactable = true;
			level4.gameObject.GetComponent<Button>().interactable = true;
			level5.gameObject.GetComponent<Button>().interactable = true;
			level6.gameObject.GetComponent<Button>().interactable = false;
			level7.gameObject.GetComponent<Button>().interactable = false;
			level8.gameObject.GetComponent<Button>().interactable = false;
			level9.gameObject.GetComponent<Button>().interactable = false;
			level10.gameObject.GetComponent<Button>().interactable = false;
			level11.gameObject.GetComponent<Button>().interactable = false;
			level12.gameObject.GetComponent<Button>().interactable = false;
			level13.gameObject.GetComponent<Button>().interactable = false;
			level14.gameObject.GetComponent<Button>().interactable = false;
			level15.gameObject.GetComponent<Button>().interactable = false;
			level16.gameObject.GetComponent<Button>().interactable = false;
			level17.gameObject.GetComponent<Button>().interactable = false;
			level18.gameObject.GetComponent<Button>().interactable = false;
			level19.gameObject.GetComponent<Button>().interactable = false;
			level20.gameObject.GetComponent<Button>().interactable = false;
		}

		// Threshold 6: the true writes cover level1 through level6, matching six unlocked
		// missions. The remaining fourteen are switched off.
		if (PlayerPrefs.GetInt ("unlockedlevel") >= 6) {
			CurrentLevel = "Mission6";
			level1.gameObject.GetComponent<Button>().interactable = true;
			level2.gameObject.GetComponent<Button>().interactable = true;
			level3.gameObject.GetComponent<Button>().interactable = true;
			level4.gameObject.GetComponent<Button>().interactable = true;
			level5.gameObject.GetComponent<Button>().interactable = true;
			level6.gameObject.GetComponent<Button>().interactable = true;
			level7.gameObject.GetComponent<Button>().interactable = false;
			level8.gameObject.GetComponent<Button>().interactable = false;
			level9.gameObject.GetComponent<Button>().interactable = false;
			level10.gameObject.GetComponent<Button>().interactable = false;
			level11.gameObject.GetComponent<Button>().interactable = false;
			level12.gameObject.GetComponent<Button>().interactable = false;
			level13.gameObject.GetComponent<Button>().interactable = false;
			level14.gameObject.GetComponent<Button>().interactable = false;
			level15.gameObject.GetComponent<Button>().interactable = false;
			level16.gameObject.GetComponent<Button>().interactable = false;
			level17.gameObject.GetComponent<Button>().interactable = false;
			level18.gameObject.GetComponent<Button>().interactable = false;
			level19.gameObject.GetComponent<Button>().interactable = false;
			level20.gameObject.GetComponent<Button>().interactable = false;
		}

		// A stored value of exactly 7 makes this the final block. The scene named "Mission7"
		// becomes the target that Display loads.
		if (PlayerPrefs.GetInt ("unlockedlevel") >= 7) {
			CurrentLevel = "Mission7";
			level1.gameObject.GetComponent<Button>().interactable = true;
			level2.gameObject.GetComponent<Button>().interactable = true;
			level3.gameObject.GetComponent<Button>().interactable = true;
			level4.gameObject.GetComponent<Button>().interactable = true;
			level5.gameObject.GetComponent<Button>().interactable = true;
			level6.gameObject.GetComponent<Button>().interactable = true;
			level7.gameObject.GetComponent<Button>().interactable = true;
			level8.gameObject.GetComponent<Button>().interactable = false;
			level9.gameObject.GetComponent<Button>().interactable = false;
			level10.gameObject.GetComponent<Button>().interactable = false;
			level11.gameObject.GetComponent<Button>().interactable = false;
			level12.gameObject.GetComponent<Button>().interactable = false;
			level13.gameObject.GetComponent<Button>().interactable = false;
			level14.gameObject.GetComponent<Button>().interactable = false;
			level15.gameObject.GetComponent<Button>().interactable = false;
			level16.gameObject.GetComponent<Button>().interactable = false;
			level17.gameObject.GetComponent<Button>().interactable = false;
			level18.gameObject.GetComponent<Button>().interactable = false;
			level19.gameObject.GetComponent<Button>().interactable = false;
			level20.gameObject.GetComponent<Button>().interactable = false;
		}

		if (PlayerPrefs.GetInt ("unlockedlevel") >= 8) {
			// The string has to match a scene name in the build settings, because Display passes
			// it unchanged to Application.LoadLevel.
			CurrentLevel = "Mission8";
			level1.gameObject.GetComponent<Button>().interactable = true;
			level2.gameObject.GetComponent<Button>().interactable = true;
			level3.gameObject.GetComponent<Button>().interactable = true;
			level4.gameObject.GetComponent<Button>().interactable = true;
			level5.gameObject.GetComponent<Button>().interactable = true;
			level6.gameObject.GetComponent<Button>().interactable = true;
			level7.gameObject.GetComponent<Button>().interactable = true;
			level8.gameObject.GetComponent<Button>().interactable = true;
			level9.gameObject.GetComponent<Button>().interactable = false;
			level10.gameObject.GetComponent<Button>().interactable = false;
			level11.gameObject.GetComponent<Button>().interactable = false;
			level12.gameObject.GetComponent<Button>().interactable = false;
			level13.gameObject.GetComponent<Button>().interactable = false;
			level14.gameObject.GetComponent<Button>().interactable = false;
			level15.gameObject.GetComponent<Button>().interactable = false;
			level16.gameObject.GetComponent<Button>().interactable = false;
			level17.gameObject.GetComponent<Button>().interactable = false;
			level18.gameObject.GetComponent<Button>().interactable = false;
			level19.gameObject.GetComponent<Button>().interactable = false;
			level20.gameObject.GetComponent<Button>().interactable = false;
		}

		// Threshold 9: for a stored 9, nine blocks have run by the end, and this one leaves
		// buttons 1 to 9 enabled and 10 to 20 disabled.
		if (PlayerPrefs.GetInt ("unlockedlevel") >= 9) {
			CurrentLevel = "Mission9";
			level1.gameObject.GetComponent<Button>().interactable = true;
			level2.gameObject.GetComponent<Button>().interactable = true;
			level3.gameObject.GetComponent<Button>().interactable = true;
			level4.gameObject.GetComponent<Button>().interactable = true;
			level5.gameObject.GetComponent<Button>().interactable = true;
			level6.gameObject.GetComponent<Button>().interactable = true;
			level7.gameObject.GetComponent<Button>().interactable = true;
			level8.gameObject.GetComponent<Button>().interactable = true;
			level9.gameObject.GetComponent<Button>().interactable = true;
			level10.gameObject.GetComponent<Button>().interactable = false;
			level11.gameObject.GetComponent<Button>().interactable = false;
			level12.gameObject.GetComponent<Button>().interactable = false;
			level13.gameObject.GetComponent<Button>().interactable = false;
			level14.gameObject.GetComponent<Button>().interactable = false;
			level15.gameObject.GetComponent<Button>().interactable = false;
			level16.gameObject.GetComponent<Button>().interactable = false;
			level17.gameObject.GetComponent<Button>().interactable = false;
			level18.gameObject.GetComponent<Button>().interactable = false;
			level19.gameObject.GetComponent<Button>().interactable = false;
			level20.gameObject.GetComponent<Button>().interactable = false;
		}

		// A stored value of 10 leaves exactly half the buttons, level1 to level10, interactable,
		// with CurrentLevel "Mission10".
		if (PlayerPrefs.GetInt ("unlockedlevel") >= 10) {
			CurrentLevel = "Mission10";
			level1.gameObject.GetComponent<Button>().interactable = true;
			level2.gameObject.GetComponent<Button>().interactable = true;
			level3.gameObject.GetComponent<Button>().interactable = true;
			level4.gameObject.GetComponent<Button>().interactable = true;
			level5.gameObject.GetComponent<Button>().interactable = true;
			level6.gameObject.GetComponent<Button>().interactable = true;
			level7.gameObject.GetComponent<Button>().interactable = true;
			level8.gameObject.GetComponent<Button>().interactable = true;
			level9.gameObject.GetComponent<Button>().interactable = true;
			level10.gameObject.GetComponent<Button>().interactable = true;
			level11.gameObject.GetComponent<Button>().interactable = false;
			level12.gameObject.GetComponent<Button>().interactable = false;
			level13.gameObject.GetComponent<Button>().interactable = false;
			level14.gameObject.GetComponent<Button>().interactable = false;
			level15.gameObject.GetComponent<Button>().interactable = false;
			level16.gameObject.GetComponent<Button>().interactable = false;
			level17.gameObject.GetComponent<Button>().interactable = false;
			level18.gameObject.GetComponent<Button>().interactable = false;
			level19.gameObject.GetComponent<Button>().interactable = false;
			level20.gameObject.GetComponent<Button>().interactable = false;
		}

		// From here the true writes reach the second row of fields, level11 to level20. For a
		// stored 11, level11 is the only button in that row that is enabled.
		if (PlayerPrefs.GetInt ("unlockedlevel") >= 11) {
			CurrentLevel = "Mission11";
			level1.gameObject.GetComponent<Button>().interactable = true;
			level2.gameObject.GetComponent<Button>().interactable = true;
			level3.gameObject.GetComponent<Button>().interactable = true;
			level4.gameObject.GetComponent<Button>().interactable = true;
			level5.gameObject.GetComponent<Button>().interactable = true;
			level6.gameObject.GetComponent<Button>().interactable = true;
			level7.gameObject.GetComponent<Button>().interactable = true;
			level8.gameObject.GetComponent<Button>().interactable = true;
			level9.gameObject.GetComponent<Button>().interactable = true;
			level10.gameObject.GetComponent<Button>().interactable = true;
			level11.gameObject.GetComponent<Button>().interactable = true;
			level12.gameObject.GetComponent<Button>().interactable = false;
			level13.gameObject.GetComponent<Button>().interactable = false;
			level14.gameObject.GetComponent<Button>().interactable = false;
			level15.gameObject.GetComponent<Button>().interactable = false;
			level16.gameObject.GetComponent<Button>().interactable = false;
			level17.gameObject.GetComponent<Button>().interactable = false;
			level18.gameObject.GetComponent<Button>().interactable = false;
			level19.gameObject.GetComponent<Button>().interactable = false;
			level20.gameObject.GetComponent<Button>().interactable = false;
		}

		// Threshold 12: twelve blocks run for a stored 12. The last of them leaves level13 through
		// level20 disabled.
		if (PlayerPrefs.GetInt ("unlockedlevel") >= 12) {
			CurrentLevel = "Mission12";
			level1.gameObject.GetComponent<Button>().interactable = true;
			level2.gameObject.GetComponent<Button>().interactable = true;
			level3.gameObject.GetComponent<Button>().interactable = true;
			level4.gameObject.GetComponent<Button>().interactable = true;
			level5.gameObject.GetComponent<Button>().interactable = true;
			level6.gameObject.GetComponent<Button>().interactable = true;
			level7.gameObject.GetComponent<Button>().interactable = true;
			level8.gameObject.GetComponent<Button>().interactable = true;
			level9.gameObject.GetComponent<Button>().interactable = true;
			level10.gameObject.GetComponent<Button>().interactable = true;
			level11.gameObject.GetComponent<Button>().interactable = true;
			level12.gameObject.GetComponent<Button>().interactable = true;
			level13.gameObject.GetComponent<Button>().interactable = false;
			level14.gameObject.GetComponent<Button>().interactable = false;
			level15.gameObject.GetComponent<Button>().interactable = false;
			level16.gameObject.GetComponent<Button>().interactable = false;
			level17.gameObject.GetComponent<Button>().interactable = false;
			level18.gameObject.GetComponent<Button>().interactable = false;
			level19.gameObject.GetComponent<Button>().interactable = false;
			level20.gameObject.GetComponent<Button>().interactable = false;
		}

		// For a stored value of 16, this block runs but is later replaced by the blocks for 14, 15
		// and 16.
		if (PlayerPrefs.GetInt ("unlockedlevel") >= 13) {
			CurrentLevel = "Mission13";
			level1.gameObject.GetComponent<Button>().interactable = true;
			level2.gameObject.GetComponent<Button>().interactable = true;
			level3.gameObject.GetComponent<Button>().interactable = true;
			level4.gameObject.GetComponent<Button>().interactable = true;
			level5.gameObject.GetComponent<Button>().interactable = true;
			level6.gameObject.GetComponent<Button>().interactable = true;
			level7.gameObject.GetComponent<Button>().interactable = true;
			level8.gameObject.GetComponent<Button>().interactable = true;
			level9.gameObject.GetComponent<Button>().interactable = true;
			level10.gameObject.GetComponent<Button>().interactable = true;
			level11.gameObject.GetComponent<Button>().interactable = true;
			level12.gameObject.GetComponent<Button>().interactable = true;
			level13.gameObject.GetComponent<Button>().interactable = true;
			level14.gameObject.GetComponent<Button>().interactable = false;
			level15.gameObject.GetComponent<Button>().interactable = false;
			level16.gameObject.GetComponent<Button>().interactable = false;
			level17.gameObject.GetComponent<Button>().interactable = false;
			level18.gameObject.GetComponent<Button>().interactable = false;
			level19.gameObject.GetComponent<Button>().interactable = false;
			level20.gameObject.GetComponent<Button>().interactable = false;
		}

		// Threshold 14: only level15 to level20 stay locked. CurrentLevel becomes "Mission14"
		// unless a higher block also passes.
		if (PlayerPrefs.GetInt ("unlockedlevel") >= 14) {
			CurrentLevel = "Mission14";
			level1.gameObject.GetComponent<Button>().interactable = true;
			level2.gameObject.GetComponent<Button>().interactable = true;
			level3.gameObject.GetComponent<Button>().interactable = true;
			level4.gameObject.GetComponent<Button>().interactable = true;
			level5.gameObject.GetComponent<Button>().interactable = true;
			level6.gameObject.GetComponent<Button>().interactable = true;
			level7.gameObject.GetComponent<Button>().interactable = true;
			level8.gameObject.GetComponent<Button>().interactable = true;
			level9.gameObject.GetComponent<Button>().interactable = true;
			level10.gameObject.GetComponent<Button>().interactable = true;
			level11.gameObject.GetComponent<Button>().interactable = true;
			level12.gameObject.GetComponent<Button>().interactable = true;
			level13.gameObject.GetComponent<Button>().interactable = true;
			level14.gameObject.GetComponent<Button>().interactable = true;
			level15.gameObject.GetComponent<Button>().interactable = false;
			level16.gameObject.GetComponent<Button>().interactable = false;
			level17.gameObject.GetComponent<Button>().interactable = false;
			level18.gameObject.GetComponent<Button>().interactable = false;
			level19.gameObject.GetComponent<Button>().interactable = false;
			level20.gameObject.GetComponent<Button>().interactable = false;
		}

		// A stored 15 ends the chain here: fifteen true writes, five false ones, and "Mission15"
		// as the scene Display will load.
		if (PlayerPrefs.GetInt ("unlockedlevel") >= 15) {
			CurrentLevel = "Mission15";
			level1.gameObject.GetComponent<Button>().interactable = true;
			level2.gameObject.GetComponent<Button>().interactable = true;
			level3.gameObject.GetComponent<Button>().interactable = true;
			level4.gameObject.GetComponent<Button>().interactable = true;
			level5.gameObject.GetComponent<Button>().interactable = true;
			level6.gameObject.GetComponent<Button>().interactable = true;
			level7.gameObject.GetComponent<Button>().interactable = true;
			level8.gameObject.GetComponent<Button>().interactable = true;
			level9.gameObject.GetComponent<Button>().interactable = true;
			level10.gameObject.GetComponent<Button>().interactable = true;
			level11.gameObject.GetComponent<Button>().interactable = true;
			level12.gameObject.GetComponent<Button>().interactable = true;
			level13.gameObject.GetComponent<Button>().interactable = true;
			level14.gameObject.GetComponent<Button>().interactable = true;
			level15.gameObject.GetComponent<Button>().interactable = true;
			level16.gameObject.GetComponent<Button>().interactable = false;
			level17.gameObject.GetComponent<Button>().interactable = false;
			level18.gameObject.GetComponent<Button>().interactable = false;
			level19.gameObject.GetComponent<Button>().interactable = false;
			level20.gameObject.GetComponent<Button>().interactable = false;
		}

		// Threshold 16: the four buttons level17 to level20 are the only ones left
		// non-interactable.
		if (PlayerPrefs.GetInt ("unlockedlevel") >= 16) {
			CurrentLevel = "Mission16";
			level1.gameObject.GetComponent<Button>().interactable = true;
			level2.gameObject.GetComponent<Button>().interactable = true;
			level3.gameObject.GetComponent<Button>().interactable = true;
			level4.gameObject.GetComponent<Button>().interactable = true;
			level5.gameObject.GetComponent<Button>().interactable = true;
			level6.gameObject.GetComponent<Button>().interactable = true;
			level7.gameObject.GetComponent<Button>().interactable = true;
			level8.gameObject.GetComponent<Button>().interactable = true;
			level9.gameObject.GetComponent<Button>().interactable = true;
			level10.gameObject.GetComponent<Button>().interactable = true;
			level11.gameObject.GetComponent<Button>().interactable = true;
			level12.gameObject.GetComponent<Button>().interactable = true;
			level13.gameObject.GetComponent<Button>().interactable = true;
			level14.gameObject.GetComponent<Button>().interactable = true;
			level15.gameObject.GetComponent<Button>().interactable = true;
			level16.gameObject.GetComponent<Button>().interactable = true;
			level17.gameObject.GetComponent<Button>().interactable = false;
			level18.gameObject.GetComponent<Button>().interactable = false;
			level19.gameObject.GetComponent<Button>().interactable = false;
			level20.gameObject.GetComponent<Button>().interactable = false;
		}

		// For a stored value of 17, this is the last passing check. level18, level19 and level20
		// stay disabled.
		if (PlayerPrefs.GetInt ("unlockedlevel") >= 17) {
			CurrentLevel = "Mission17";
			level1.gameObject.GetComponent<Button>().interactable = true;
			level2.gameObject.GetComponent<Button>().interactable = true;
			level3.gameObject.GetComponent<Button>().interactable = true;
			level4.gameObject.GetComponent<Button>().interactable = true;
			level5.gameObject.GetComponent<Button>().interactable = true;
			level6.gameObject.GetComponent<Button>().interactable = true;
			level7.gameObject.GetComponent<Button>().interactable = true;
			level8.gameObject.GetComponent<Button>().interactable = true;
			level9.gameObject.GetComponent<Button>().interactable = true;
			level10.gameObject.GetComponent<Button>().interactable = true;
			level11.gameObject.GetComponent<Button>().interactable = true;
			level12.gameObject.GetComponent<Button>().interactable = true;
			level13.gameObject.GetComponent<Button>().interactable = true;
			level14.gameObject.GetComponent<Button>().interactable = true;
			level15.gameObject.GetComponent<Button>().interactable = true;
			level16.gameObject.GetComponent<Button>().interactable = true;
			level17.gameObject.GetComponent<Button>().interactable = true;
			level18.gameObject.GetComponent<Button>().interactable = false;
			level19.gameObject.GetComponent<Button>().interactable = false;
			level20.gameObject.GetComponent<Button>().interactable = false;
		}

		// Threshold 18: only level19 and level20 stay locked. Any stored value from 18 upward at
		// least reaches this block.
		if (PlayerPrefs.GetInt ("unlockedlevel") >= 18) {
			CurrentLevel = "Mission18";
			level1.gameObject.GetComponent<Button>().interactable = true;
			level2.gameObject.GetComponent<Button>().interactable = true;
			level3.gameObject.GetComponent<Button>().interactable = true;
			level4.gameObject.GetComponent<Button>().interactable = true;
			level5.gameObject.GetComponent<Button>().interactable = true;
			level6.gameObject.GetComponent<Button>().interactable = true;
			level7.gameObject.GetComponent<Button>().interactable = true;
			level8.gameObject.GetComponent<Button>().interactable = true;
			level9.gameObject.GetComponent<Button>().interactable = true;
			level10.gameObject.GetComponent<Button>().interactable = true;
			level11.gameObject.GetComponent<Button>().interactable = true;
			level12.gameObject.GetComponent<Button>().interactable = true;
			level13.gameObject.GetComponent<Button>().interactable = true;
			level14.gameObject.GetComponent<Button>().interactable = true;
			level15.gameObject.GetComponent<Button>().interactable = true;
			level16.gameObject.GetComponent<Button>().interactable = true;
			level17.gameObject.GetComponent<Button>().interactable = true;
			level18.gameObject.GetComponent<Button>().interactable = true;
			level19.gameObject.GetComponent<Button>().interactable = false;
			level20.gameObject.GetComponent<Button>().interactable = false;
		}

		// Threshold 19: level20 is the single button still disabled when the stored value is
		// exactly 19.
		if (PlayerPrefs.GetInt ("unlockedlevel") >= 19) {
			CurrentLevel = "Mission19";
			level1.gameObject.GetComponent<Button>().interactable = true;
			level2.gameObject.GetComponent<Button>().interactable = true;
			level3.gameObject.GetComponent<Button>().interactable = true;
			level4.gameObject.GetComponent<Button>().interactable = true;
			level5.gameObject.GetComponent<Button>().interactable = true;
			level6.gameObject.GetComponent<Button>().interactable = true;
			level7.gameObject.GetComponent<Button>().interactable = true;
			level8.gameObject.GetComponent<Button>().interactable = true;
			level9.gameObject.GetComponent<Button>().interactable = true;
			level10.gameObject.GetComponent<Button>().interactable = true;
			level11.gameObject.GetComponent<Button>().interactable = true;
			level12.gameObject.GetComponent<Button>().interactable = true;
			level13.gameObject.GetComponent<Button>().interactable = true;
			level14.gameObject.GetComponent<Button>().interactable = true;
			level15.gameObject.GetComponent<Button>().interactable = true;
			level16.gameObject.GetComponent<Button>().interactable = true;
			level17.gameObject.GetComponent<Button>().interactable = true;
			level18.gameObject.GetComponent<Button>().interactable = true;
			level19.gameObject.GetComponent<Button>().interactable = true;
			level20.gameObject.GetComponent<Button>().interactable = false;
		}

		// This is the last check, so any stored value of 20 or more, such as 35, ends here with
		// every button enabled and CurrentLevel "Mission20". No larger value changes the result.
		if (PlayerPrefs.GetInt ("unlockedlevel") >= 20) {
			// Twenty is the highest mission name this class ever assigns, because no threshold
			// above 20 is tested.
			CurrentLevel = "Mission20";
			level1.gameObject.GetComponent<Button>().interactable = true;
			level2.gameObject.GetComponent<Button>().interactable = true;
			level3.gameObject.GetComponent<Button>().interactable = true;
			level4.gameObject.GetComponent<Button>().interactable = true;
			level5.gameObject.GetComponent<Button>().interactable = true;
			level6.gameObject.GetComponent<Button>().interactable = true;
			level7.gameObject.GetComponent<Button>().interactable = true;
			level8.gameObject.GetComponent<Button>().interactable = true;
			level9.gameObject.GetComponent<Button>().interactable = true;
			level10.gameObject.GetComponent<Button>().interactable = true;
			level11.gameObject.GetComponent<Button>().interactable = true;
			level12.gameObject.GetComponent<Button>().interactable = true;
			level13.gameObject.GetComponent<Button>().interactable = true;
			level14.gameObject.GetComponent<Button>().interactable = true;
			level15.gameObject.GetComponent<Button>().interactable = true;
			level16.gameObject.GetComponent<Button>().interactable = true;
			level17.gameObject.GetComponent<Button>().interactable = true;
			level18.gameObject.GetComponent<Button>().interactable = true;
			level19.gameObject.GetComponent<Button>().interactable = true;
			level20.gameObject.GetComponent<Button>().interactable = true;
		}

		// This check runs after the button setup, so it is skipped if a missing reference throws
		// earlier in Start. GetInt returns 0 when "Removeads" has never been saved, so the banner
		// is requested by default. Only a stored nonzero value suppresses it, and that includes
		// negative values.
		if (PlayerPrefs.GetInt ("Removeads") == 0) {
			// This is the last statement in Start. If it fails, the button states and CurrentLevel
			// chosen above have already been applied.
			AdsManager.Instance.showBanner ();
		}
	}

	// Opens the picked mission's scene.
	void Display () {
		// Loads the named scene in place of the current one. After Start has run with a stored
		// value of at least 1, CurrentLevel names the highest unlocked mission, so this opens that
		// mission unless outside code has rewritten the public field. If called before Start, it
		// uses whatever value the field was serialized with.
		Application.LoadLevel (CurrentLevel);
	}
}
