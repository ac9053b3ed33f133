/*
 * Turns a mission name into the interactable state of twenty level buttons, gated by a saved
 * progress number. SelectScene stores the name in CurrentLevel, then runs twenty separate string
 * comparisons. For mission N, the one that matches reads the integer under the PlayerPrefs key
 * "unlockedlevel" and compares it with N. If the saved value is at least N, buttons 1 through N
 * become interactable, the rest are disabled, and Display is called. Otherwise buttons 1 through
 * N-1 are interactable and Display is skipped. Mission1 skips the saved-value check, and a name
 * matching none of the literals changes CurrentLevel alone.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class LevelSelection_New : MonoBehaviour {

	/// <summary>
	/// Takes a mission name such as "Mission7" and rewrites the interactable flag on the twenty
	/// level buttons. The tests are sequential ifs, not else-if, so all twenty comparisons run on
	/// each call, but the literals differ, so at most one body executes. Matching is ordinal and
	/// case-sensitive, so "mission7" or "Mission7 " fails every test. Every branch assigns all
	/// twenty flags, so after a matching call the button state depends only on the name and the
	/// stored progress, not on what an earlier call left.
	/// </summary>
	public void SelectScene (string nam) {
		// The name is stored before any test runs. CurrentLevel therefore takes the new value even
		// when no branch matches, including a null argument; in that case every comparison is
		// false and the buttons keep their previous state. Because this assignment comes first,
		// the new value is already in place whenever Display is reached further down.
		CurrentLevel = nam;
		// The first mission has no progress check. Button 1 is switched on whatever
		// "unlockedlevel" holds, even when the key was never saved, and this is the one branch
		// that reaches Display without any condition on stored data.
		if (CurrentLevel == "Mission1") {
			// Each line fetches the Button component from the field's GameObject. GetComponent
			// returns null when no Button is attached, so each of the twenty objects must carry
			// one or the assignment throws, leaving later flags in this branch unset and Display
			// uncalled.
			level1.gameObject.GetComponent<Button> ().interactable = true;
			// Levels 2 to 20 are cleared here, leaving button 1 as the one usable entry for
			// Mission1.
			level2.gameObject.GetComponent<Button> ().interactable = false;
			level3.gameObject.GetComponent<Button> ().interactable = false;
			level4.gameObject.GetComponent<Button> ().interactable = false;
			level5.gameObject.GetComponent<Button> ().interactable = false;
			level6.gameObject.GetComponent<Button> ().interactable = false;
			level7.gameObject.GetComponent<Button> ().interactable = false;
			level8.gameObject.GetComponent<Button> ().interactable = false;
			level9.gameObject.GetComponent<Button> ().interactable = false;
			level10.gameObject.GetComponent<Button> ().interactable = false;
			level11.gameObject.GetComponent<Button> ().interactable = false;
			level12.gameObject.GetComponent<Button> ().interactable = false;
			level13.gameObject.GetComponent<Button> ().interactable = false;
			level14.gameObject.GetComponent<Button> ().interactable = false;
			level15.gameObject.GetComponent<Button> ().interactable = false;
			level16.gameObject.GetComponent<Button> ().interactable = false;
			level17.gameObject.GetComponent<Button> ().interactable = false;
			level18.gameObject.GetComponent<Button> ().interactable = false;
			level19.gameObject.GetComponent<Button> ().interactable = false;
			level20.gameObject.GetComponent<Button> ().interactable = false;
			// Runs after all twenty flags for Mission1 are written, so Display operates on the
			// finished button state.
			Display ();
		}
		// Missions 2 through 20 repeat one pattern with N equal to the mission number; here N is
		// 2, and the stored progress chooses between one and two usable buttons.
		if (CurrentLevel == "Mission2") {

			// PlayerPrefs.GetInt returns 0 for a key that was never stored, so with no saved
			// progress this test fails and the else path runs. With a stored value of 4, 4 >= 2
			// passes: buttons 1 and 2 are enabled and Display is called. With 1, the else path
			// enables button 1 alone.
			if (PlayerPrefs.GetInt ("unlockedlevel") >= 2) {
				// Success path for N = 2: buttons 1 and 2 on, 3 through 20 off.
				level1.gameObject.GetComponent<Button> ().interactable = true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = false;
				level4.gameObject.GetComponent<Button> ().interactable = false;
				level5.gameObject.GetComponent<Button> ().interactable = false;
				level6.gameObject.GetComponent<Button> ().interactable = false;
				level7.gameObject.GetComponent<Button> ().interactable = false;
				level8.gameObject.GetComponent<Button> ().interactable = false;
				level9.gameObject.GetComponent<Button> ().interactable = false;
				level10.gameObject.GetComponent<Button> ().interactable = false;
				level11.gameObject.GetComponent<Button> ().interactable = false;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
				// Display is reached only when stored progress covers the requested mission; the
				// else branch below sets the buttons without calling it.
				Display ();
			} else {
				// Progress below 2, including 0 from a missing key or a negative stored value,
				// gives the same layout as Mission1: button 1 usable, 2 through 20 disabled.
				// Unlike Mission1, Display is not called here.
				level1.gameObject.GetComponent<Button> ().interactable =  true;
				level2.gameObject.GetComponent<Button> ().interactable = false;
				level3.gameObject.GetComponent<Button> ().interactable = false;
				level4.gameObject.GetComponent<Button> ().interactable = false;
				level5.gameObject.GetComponent<Button> ().interactable = false;
				level6.gameObject.GetComponent<Button> ().interactable = false;
				level7.gameObject.GetComponent<Button> ().interactable = false;
				level8.gameObject.GetComponent<Button> ().interactable = false;
				level9.gameObject.GetComponent<Button> ().interactable = false;
				level10.gameObject.GetComponent<Button> ().interactable = false;
				level11.gameObject.GetComponent<Button> ().interactable = false;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
			}
		}
		// Mission3 branch, N = 3.
		if (CurrentLevel == "Mission3") {

			// The threshold equals the mission number. Stored progress 2 fails 2 >= 3, so the else
			// branch enables buttons 1 and 2. Stored progress of 3 or more enables 1 through 3 and
			// calls Display.
			if (PlayerPrefs.GetInt ("unlockedlevel") >= 3) {
				// Buttons 1 to 3 on; the switch to false starts at level4.
				level1.gameObject.GetComponent<Button> ().interactable = true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = false;
				level5.gameObject.GetComponent<Button> ().interactable = false;
				level6.gameObject.GetComponent<Button> ().interactable = false;
				level7.gameObject.GetComponent<Button> ().interactable = false;
				level8.gameObject.GetComponent<Button> ().interactable = false;
				level9.gameObject.GetComponent<Button> ().interactable = false;
				level10.gameObject.GetComponent<Button> ().interactable = false;
				level11.gameObject.GetComponent<Button> ().interactable = false;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
				// Reached only for stored progress of at least 3.
				Display ();
			} else {
				// The fallback enables N-1 = 2 buttons, the same layout the Mission2 success path
				// produces, and skips Display.
				level1.gameObject.GetComponent<Button> ().interactable =  true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = false;
				level4.gameObject.GetComponent<Button> ().interactable = false;
				level5.gameObject.GetComponent<Button> ().interactable = false;
				level6.gameObject.GetComponent<Button> ().interactable = false;
				level7.gameObject.GetComponent<Button> ().interactable = false;
				level8.gameObject.GetComponent<Button> ().interactable = false;
				level9.gameObject.GetComponent<Button> ().interactable = false;
				level10.gameObject.GetComponent<Button> ().interactable = false;
				level11.gameObject.GetComponent<Button> ().interactable = false;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
			}
		}
		// Mission4 branch, N = 4.
		if (CurrentLevel == "Mission4") {

			// The number of enabled buttons comes from the requested mission, not from the stored
			// value. With progress 17 and "Mission4", 17 >= 4 passes, yet buttons 5 through 17 are
			// still disabled below because this branch enables only 1 to 4.
			if (PlayerPrefs.GetInt ("unlockedlevel") >= 4) {
				// Success path for N = 4: four buttons on, sixteen off.
				level1.gameObject.GetComponent<Button> ().interactable = true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = false;
				level6.gameObject.GetComponent<Button> ().interactable = false;
				level7.gameObject.GetComponent<Button> ().interactable = false;
				level8.gameObject.GetComponent<Button> ().interactable = false;
				level9.gameObject.GetComponent<Button> ().interactable = false;
				level10.gameObject.GetComponent<Button> ().interactable = false;
				level11.gameObject.GetComponent<Button> ().interactable = false;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
				// Display follows the full rewrite of the twenty flags for Mission4.
				Display ();
			} else {
				// With progress at 3 or below, buttons 1 to 3 stay usable and 4 through 20 are
				// disabled; no Display call.
				level1.gameObject.GetComponent<Button> ().interactable =  true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = false;
				level5.gameObject.GetComponent<Button> ().interactable = false;
				level6.gameObject.GetComponent<Button> ().interactable = false;
				level7.gameObject.GetComponent<Button> ().interactable = false;
				level8.gameObject.GetComponent<Button> ().interactable = false;
				level9.gameObject.GetComponent<Button> ().interactable = false;
				level10.gameObject.GetComponent<Button> ().interactable = false;
				level11.gameObject.GetComponent<Button> ().interactable = false;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
			}
		}
		// Mission5 branch, N = 5.
		if (CurrentLevel == "Mission5") {

			// Trace for a fresh save where the key is absent: GetInt yields 0, 0 >= 5 fails, and
			// the else branch enables buttons 1 to 4. A stored 5 or more takes this path instead.
			if (PlayerPrefs.GetInt ("unlockedlevel") >= 5) {
				// Buttons 1 to 5 on, 6 through 20 off.
				level1.gameObject.GetComponent<Button> ().interactable = true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = false;
				level7.gameObject.GetComponent<Button> ().interactable = false;
				level8.gameObject.GetComponent<Button> ().interactable = false;
				level9.gameObject.GetComponent<Button> ().interactable = false;
				level10.gameObject.GetComponent<Button> ().interactable = false;
				level11.gameObject.GetComponent<Button> ().interactable = false;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
				// Display runs only on the success path for Mission5.
				Display ();
			} else {
				// Fallback for Mission5: four usable buttons, sixteen disabled, Display not
				// reached.
				level1.gameObject.GetComponent<Button> ().interactable =  true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = false;
				level6.gameObject.GetComponent<Button> ().interactable = false;
				level7.gameObject.GetComponent<Button> ().interactable = false;
				level8.gameObject.GetComponent<Button> ().interactable = false;
				level9.gameObject.GetComponent<Button> ().interactable = false;
				level10.gameObject.GetComponent<Button> ().interactable = false;
				level11.gameObject.GetComponent<Button> ().interactable = false;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
			}
		}
		// Mission6 branch, N = 6.
		if (CurrentLevel == "Mission6") {

			// The comparison is inclusive. A stored value of exactly 6 passes 6 >= 6 and enables
			// buttons 1 to 6; a stored 5 drops to the else branch with buttons 1 to 5.
			if (PlayerPrefs.GetInt ("unlockedlevel") >= 6) {
				// Success path for N = 6: six buttons on.
				level1.gameObject.GetComponent<Button> ().interactable = true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				// First of the fourteen disabled buttons on the Mission6 success path.
				level7.gameObject.GetComponent<Button> ().interactable = false;
				level8.gameObject.GetComponent<Button> ().interactable = false;
				level9.gameObject.GetComponent<Button> ().interactable = false;
				level10.gameObject.GetComponent<Button> ().interactable = false;
				level11.gameObject.GetComponent<Button> ().interactable = false;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
				// Called after the Mission6 flags are all assigned.
				Display ();
			} else {
				// The fallback keeps buttons 1 to 5 usable and disables 6 through 20 without
				// calling Display.
				level1.gameObject.GetComponent<Button> ().interactable =  true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = false;
				level7.gameObject.GetComponent<Button> ().interactable = false;
				level8.gameObject.GetComponent<Button> ().interactable = false;
				level9.gameObject.GetComponent<Button> ().interactable = false;
				level10.gameObject.GetComponent<Button> ().interactable = false;
				level11.gameObject.GetComponent<Button> ().interactable = false;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
			}
		}
		// Mission7 branch, N = 7.
		if (CurrentLevel == "Mission7") {

			// Worked case: stored progress 5 gives 5 >= 7 false, so the else branch runs and six
			// buttons, 1 to 6, are enabled even though the stored value is 5. The fallback count
			// is set by the mission number minus one, not by the stored value.
			if (PlayerPrefs.GetInt ("unlockedlevel") >= 7) {
				// Buttons 1 to 7 on, 8 through 20 off.
				level1.gameObject.GetComponent<Button> ().interactable = true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = false;
				level9.gameObject.GetComponent<Button> ().interactable = false;
				level10.gameObject.GetComponent<Button> ().interactable = false;
				level11.gameObject.GetComponent<Button> ().interactable = false;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
				// Reached only with stored progress of 7 or more.
				Display ();
			} else {
				// Fallback for Mission7: buttons 1 to 6 usable, no Display.
				level1.gameObject.GetComponent<Button> ().interactable =  true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = false;
				level8.gameObject.GetComponent<Button> ().interactable = false;
				level9.gameObject.GetComponent<Button> ().interactable = false;
				level10.gameObject.GetComponent<Button> ().interactable = false;
				level11.gameObject.GetComponent<Button> ().interactable = false;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
			}
		}
		// Mission8 branch, N = 8.
		if (CurrentLevel == "Mission8") {

			// Values above 20 pass every threshold in this method. With a stored 25, 25 >= 8 holds
			// and this branch enables buttons 1 to 8, no more.
			if (PlayerPrefs.GetInt ("unlockedlevel") >= 8) {
				// Success path for N = 8: eight on, twelve off.
				level1.gameObject.GetComponent<Button> ().interactable = true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = false;
				level10.gameObject.GetComponent<Button> ().interactable = false;
				level11.gameObject.GetComponent<Button> ().interactable = false;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
				// Display for Mission8 after the twenty assignments.
				Display ();
			} else {
				// With progress below 8, seven buttons stay usable and 8 through 20 are disabled;
				// Display is skipped.
				level1.gameObject.GetComponent<Button> ().interactable =  true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = false;
				level9.gameObject.GetComponent<Button> ().interactable = false;
				level10.gameObject.GetComponent<Button> ().interactable = false;
				level11.gameObject.GetComponent<Button> ().interactable = false;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
			}
		}
		// Mission9 branch, N = 9.
		if (CurrentLevel == "Mission9") {

			// Stored progress 8 is one short: 8 >= 9 fails and the else branch enables buttons 1
			// to 8. Stored 9 passes and adds button 9.
			if (PlayerPrefs.GetInt ("unlockedlevel") >= 9) {
				// Buttons 1 to 9 on, 10 through 20 off.
				level1.gameObject.GetComponent<Button> ().interactable = true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = false;
				level11.gameObject.GetComponent<Button> ().interactable = false;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
				// Called only when the stored value reaches 9.
				Display ();
			} else {
				// Fallback for Mission9: eight usable buttons and no Display.
				level1.gameObject.GetComponent<Button> ().interactable =  true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = false;
				level10.gameObject.GetComponent<Button> ().interactable = false;
				level11.gameObject.GetComponent<Button> ().interactable = false;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
			}
		}
		// Mission10 branch, N = 10.
		if (CurrentLevel == "Mission10") {

			// At stored progress 10 the test passes exactly. Buttons 1 to 10 are enabled, 11 to 20
			// are disabled, and Display runs: half of the twenty buttons usable.
			if (PlayerPrefs.GetInt ("unlockedlevel") >= 10) {
				// Success path for N = 10.
				level1.gameObject.GetComponent<Button> ().interactable = true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = false;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
				// Display for Mission10 after the flags are set.
				Display ();
			} else {
				// Below 10, buttons 1 to 9 remain usable and 10 through 20 are cleared; the method
				// ends without Display.
				level1.gameObject.GetComponent<Button> ().interactable =  true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = false;
				level11.gameObject.GetComponent<Button> ().interactable = false;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
			}
		}
		// Mission11 branch, N = 11.
		if (CurrentLevel == "Mission11") {

			// A negative stored value, e.g. -3, fails this test like any value below 11, so the
			// else branch runs and enables buttons 1 to 10.
			if (PlayerPrefs.GetInt ("unlockedlevel") >= 11) {
				// Buttons 1 to 11 on, 12 through 20 off.
				level1.gameObject.GetComponent<Button> ().interactable = true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = true;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
				// Display runs only on the Mission11 success path.
				Display ();
			} else {
				// Fallback for Mission11: ten usable buttons, ten disabled.
				level1.gameObject.GetComponent<Button> ().interactable =  true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = false;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
			}
		}
		// Mission12 branch, N = 12.
		if (CurrentLevel == "Mission12") {

			// Stored 12 passes 12 >= 12 and enables buttons 1 to 12; stored 11 fails and the else
			// branch enables 1 to 11. Only the matching branch reads the key.
			if (PlayerPrefs.GetInt ("unlockedlevel") >= 12) {
				// Success path for N = 12: twelve on, eight off.
				level1.gameObject.GetComponent<Button> ().interactable = true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = true;
				level12.gameObject.GetComponent<Button> ().interactable = true;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
				// Display for Mission12.
				Display ();
			} else {
				// With progress below 12, buttons 1 to 11 are usable, 12 through 20 disabled, and
				// Display is not called.
				level1.gameObject.GetComponent<Button> ().interactable =  true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = true;
				level12.gameObject.GetComponent<Button> ().interactable = false;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
			}
		}
		// Mission13 branch, N = 13.
		if (CurrentLevel == "Mission13") {

			// Stored progress 12 is one below the threshold: 12 >= 13 is false, so the else branch
			// enables twelve buttons. This is the same layout the Mission12 success path yields,
			// but without Display.
			if (PlayerPrefs.GetInt ("unlockedlevel") >= 13) {
				// Buttons 1 to 13 on, 14 through 20 off.
				level1.gameObject.GetComponent<Button> ().interactable = true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = true;
				level12.gameObject.GetComponent<Button> ().interactable = true;
				level13.gameObject.GetComponent<Button> ().interactable = true;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
				// Reached only with stored progress of 13 or more.
				Display ();
			} else {
				// Fallback for Mission13: buttons 1 to 12 usable.
				level1.gameObject.GetComponent<Button> ().interactable =  true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = true;
				level12.gameObject.GetComponent<Button> ().interactable = true;
				level13.gameObject.GetComponent<Button> ().interactable = false;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
			}
		}
		// Mission14 branch, N = 14.
		if (CurrentLevel == "Mission14") {

			// The key is read as an integer. With stored 20, 20 >= 14 passes and buttons 1 to 14
			// are enabled, while 15 through 20 are disabled regardless of the higher stored value.
			if (PlayerPrefs.GetInt ("unlockedlevel") >= 14) {
				// Success path for N = 14: fourteen on, six off.
				level1.gameObject.GetComponent<Button> ().interactable = true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = true;
				level12.gameObject.GetComponent<Button> ().interactable = true;
				level13.gameObject.GetComponent<Button> ().interactable = true;
				level14.gameObject.GetComponent<Button> ().interactable = true;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
				// Display for Mission14 after all flags are written.
				Display ();
			} else {
				// Below 14, thirteen buttons stay usable and 14 through 20 are disabled; no
				// Display.
				level1.gameObject.GetComponent<Button> ().interactable =  true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = true;
				level12.gameObject.GetComponent<Button> ().interactable = true;
				level13.gameObject.GetComponent<Button> ().interactable = true;
				level14.gameObject.GetComponent<Button> ().interactable = false;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
			}
		}
		// Mission15 branch, N = 15.
		if (CurrentLevel == "Mission15") {

			// Stored 15 enables buttons 1 to 15 and calls Display; stored 14 enables 1 to 14
			// through the else branch.
			if (PlayerPrefs.GetInt ("unlockedlevel") >= 15) {
				// Buttons 1 to 15 on, 16 through 20 off.
				level1.gameObject.GetComponent<Button> ().interactable = true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = true;
				level12.gameObject.GetComponent<Button> ().interactable = true;
				level13.gameObject.GetComponent<Button> ().interactable = true;
				level14.gameObject.GetComponent<Button> ().interactable = true;
				level15.gameObject.GetComponent<Button> ().interactable = true;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
				// Display runs only when the Mission15 threshold is met.
				Display ();
			} else {
				// Fallback for Mission15: fourteen usable buttons and no Display call.
				level1.gameObject.GetComponent<Button> ().interactable =  true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = true;
				level12.gameObject.GetComponent<Button> ().interactable = true;
				level13.gameObject.GetComponent<Button> ().interactable = true;
				level14.gameObject.GetComponent<Button> ().interactable = true;
				level15.gameObject.GetComponent<Button> ().interactable = false;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
			}
		}
		// Mission16 branch, N = 16.
		if (CurrentLevel == "Mission16") {

			// A fresh save, with the key absent, reads 0 here as in every other branch, so
			// "Mission16" on a new install falls to the else branch and enables buttons 1 to 15.
			if (PlayerPrefs.GetInt ("unlockedlevel") >= 16) {
				// Success path for N = 16: sixteen on, four off.
				level1.gameObject.GetComponent<Button> ().interactable = true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = true;
				level12.gameObject.GetComponent<Button> ().interactable = true;
				level13.gameObject.GetComponent<Button> ().interactable = true;
				level14.gameObject.GetComponent<Button> ().interactable = true;
				level15.gameObject.GetComponent<Button> ().interactable = true;
				level16.gameObject.GetComponent<Button> ().interactable = true;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
				// Display for Mission16.
				Display ();
			} else {
				// With progress below 16, buttons 1 to 15 remain usable and 16 through 20 are
				// cleared; the method ends without Display.
				level1.gameObject.GetComponent<Button> ().interactable =  true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = true;
				level12.gameObject.GetComponent<Button> ().interactable = true;
				level13.gameObject.GetComponent<Button> ().interactable = true;
				level14.gameObject.GetComponent<Button> ().interactable = true;
				level15.gameObject.GetComponent<Button> ().interactable = true;
				level16.gameObject.GetComponent<Button> ().interactable = false;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
			}
		}
		// Mission17 branch, N = 17.
		if (CurrentLevel == "Mission17") {

			// Stored progress 18 passes 18 >= 17, and this branch enables buttons 1 to 17 while
			// button 18 stays disabled; the Mission18 branch is the one that would enable it.
			if (PlayerPrefs.GetInt ("unlockedlevel") >= 17) {
				// Buttons 1 to 17 on, 18 through 20 off.
				level1.gameObject.GetComponent<Button> ().interactable = true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = true;
				level12.gameObject.GetComponent<Button> ().interactable = true;
				level13.gameObject.GetComponent<Button> ().interactable = true;
				level14.gameObject.GetComponent<Button> ().interactable = true;
				level15.gameObject.GetComponent<Button> ().interactable = true;
				level16.gameObject.GetComponent<Button> ().interactable = true;
				level17.gameObject.GetComponent<Button> ().interactable = true;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
				// Reached only with stored progress of 17 or more.
				Display ();
			} else {
				// Fallback for Mission17: sixteen usable buttons and three plus the seventeenth
				// disabled.
				level1.gameObject.GetComponent<Button> ().interactable =  true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = true;
				level12.gameObject.GetComponent<Button> ().interactable = true;
				level13.gameObject.GetComponent<Button> ().interactable = true;
				level14.gameObject.GetComponent<Button> ().interactable = true;
				level15.gameObject.GetComponent<Button> ().interactable = true;
				level16.gameObject.GetComponent<Button> ().interactable = true;
				level17.gameObject.GetComponent<Button> ().interactable = false;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
			}
		}
		// Mission18 branch, N = 18.
		if (CurrentLevel == "Mission18") {

			// Stored 18 passes and enables buttons 1 to 18, leaving 19 and 20 disabled. Stored 17
			// fails and leaves 18 through 20 disabled.
			if (PlayerPrefs.GetInt ("unlockedlevel") >= 18) {
				// Success path for N = 18.
				level1.gameObject.GetComponent<Button> ().interactable = true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = true;
				level12.gameObject.GetComponent<Button> ().interactable = true;
				level13.gameObject.GetComponent<Button> ().interactable = true;
				level14.gameObject.GetComponent<Button> ().interactable = true;
				level15.gameObject.GetComponent<Button> ().interactable = true;
				level16.gameObject.GetComponent<Button> ().interactable = true;
				level17.gameObject.GetComponent<Button> ().interactable = true;
				level18.gameObject.GetComponent<Button> ().interactable = true;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
				// Display for Mission18 after the twenty assignments.
				Display ();
			} else {
				// Below 18, buttons 1 to 17 are usable and 18 through 20 are disabled; Display is
				// skipped.
				level1.gameObject.GetComponent<Button> ().interactable =  true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = true;
				level12.gameObject.GetComponent<Button> ().interactable = true;
				level13.gameObject.GetComponent<Button> ().interactable = true;
				level14.gameObject.GetComponent<Button> ().interactable = true;
				level15.gameObject.GetComponent<Button> ().interactable = true;
				level16.gameObject.GetComponent<Button> ().interactable = true;
				level17.gameObject.GetComponent<Button> ().interactable = true;
				level18.gameObject.GetComponent<Button> ().interactable = false;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
			}
		}
		// Mission19 branch, N = 19.
		if (CurrentLevel == "Mission19") {

			// Stored progress 19 enables buttons 1 to 19 and leaves only button 20 disabled.
			// Stored 18 takes the else branch with eighteen buttons.
			if (PlayerPrefs.GetInt ("unlockedlevel") >= 19) {
				// Buttons 1 to 19 on, button 20 off.
				level1.gameObject.GetComponent<Button> ().interactable = true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = true;
				level12.gameObject.GetComponent<Button> ().interactable = true;
				level13.gameObject.GetComponent<Button> ().interactable = true;
				level14.gameObject.GetComponent<Button> ().interactable = true;
				level15.gameObject.GetComponent<Button> ().interactable = true;
				level16.gameObject.GetComponent<Button> ().interactable = true;
				level17.gameObject.GetComponent<Button> ().interactable = true;
				level18.gameObject.GetComponent<Button> ().interactable = true;
				level19.gameObject.GetComponent<Button> ().interactable = true;
				// The single disabled button on the Mission19 success path.
				level20.gameObject.GetComponent<Button> ().interactable = false;
				// Display for Mission19.
				Display ();
			} else {
				// Fallback for Mission19: buttons 1 to 18 usable, 19 and 20 disabled, no Display.
				level1.gameObject.GetComponent<Button> ().interactable =  true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = true;
				level12.gameObject.GetComponent<Button> ().interactable = true;
				level13.gameObject.GetComponent<Button> ().interactable = true;
				level14.gameObject.GetComponent<Button> ().interactable = true;
				level15.gameObject.GetComponent<Button> ().interactable = true;
				level16.gameObject.GetComponent<Button> ().interactable = true;
				level17.gameObject.GetComponent<Button> ().interactable = true;
				level18.gameObject.GetComponent<Button> ().interactable = true;
				level19.gameObject.GetComponent<Button> ().interactable = false;
				level20.gameObject.GetComponent<Button> ().interactable = false;
			}
		}
		// Mission20 branch, N = 20, the last literal tested. A name past it, such as "Mission21",
		// matches none of the branches and leaves the buttons as they were.
		if (CurrentLevel == "Mission20") {

			// With stored progress 20 or more, e.g. 20 or 30, this test passes and every one of
			// the twenty buttons becomes interactable, with none disabled.
			if (PlayerPrefs.GetInt ("unlockedlevel") >= 20) {
				// Success path for N = 20: all twenty flags set to true.
				level1.gameObject.GetComponent<Button> ().interactable = true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = true;
				level12.gameObject.GetComponent<Button> ().interactable = true;
				level13.gameObject.GetComponent<Button> ().interactable = true;
				level14.gameObject.GetComponent<Button> ().interactable = true;
				level15.gameObject.GetComponent<Button> ().interactable = true;
				level16.gameObject.GetComponent<Button> ().interactable = true;
				level17.gameObject.GetComponent<Button> ().interactable = true;
				level18.gameObject.GetComponent<Button> ().interactable = true;
				level19.gameObject.GetComponent<Button> ().interactable = true;
				level20.gameObject.GetComponent<Button> ().interactable = true;
				// Display for Mission20, reached only when stored progress is at least 20.
				Display ();
			} else {
				// Below 20, buttons 1 to 19 stay usable and button 20 alone is disabled; the
				// method then ends without calling Display.
				level1.gameObject.GetComponent<Button> ().interactable =  true;
				level2.gameObject.GetComponent<Button> ().interactable = true;
				level3.gameObject.GetComponent<Button> ().interactable = true;
				level4.gameObject.GetComponent<Button> ().interactable = true;
				level5.gameObject.GetComponent<Button> ().interactable = true;
				level6.gameObject.GetComponent<Button> ().interactable = true;
				level7.gameObject.GetComponent<Button> ().interactable = true;
				level8.gameObject.GetComponent<Button> ().interactable = true;
				level9.gameObject.GetComponent<Button> ().interactable = true;
				level10.gameObject.GetComponent<Button> ().interactable = true;
				level11.gameObject.GetComponent<Button> ().interactable = true;
				level12.gameObject.GetComponent<Button> ().interactable = true;
				level13.gameObject.GetComponent<Button> ().interactable = true;
				level14.gameObject.GetComponent<Button> ().interactable = true;
				level15.gameObject.GetComponent<Button> ().interactable = true;
				level16.gameObject.GetComponent<Button> ().interactable = true;
				level17.gameObject.GetComponent<Button> ().interactable = true;
				level18.gameObject.GetComponent<Button> ().interactable = true;
				level19.gameObject.GetComponent<Button> ().interactable = true;
				level20.gameObject.GetComponent<Button> ().interactable = false;
			}
		}
	}
}
