/*
 * Shows a countdown of gameTime seconds. Each LateUpdate re-collects the objects tagged "Enemy",
 * works out the remaining time from Time.time since Start, clamps it at zero and writes it as mm
 * and ss. Update then uses those values from the previous frame. Below one second with enemies
 * still present, it sets LevelFailed_Bool and freezes the game with timeScale 0. Time.time is
 * scaled time, so that freeze also stops the clock.
 */
using UnityEngine;
using UnityEngine.UI;

public class TimeCounter : MonoBehaviour {
    public static bool IsTimerStart;
    public static bool LevelFailed_Bool;
    public static bool LevelComplete_Bool;
	public static bool time_pause = true;

    private float elapsed;
    float startTime;
    public float gameTime;
    public float RemainingTime=0;

    public Text mins;
    public Text secs;
    public Image MissionFailedDlg;
    GameObject[] Enemy;

    // Use this for initialization
    void Start () {
        LevelFailed_Bool = false;
        LevelComplete_Bool = true;
        IsTimerStart = true;
        startTime = Time.time;
        RemainingTime = 0;
        elapsed = 0.0f;
    }

    void Update() {
        // Enemy is null on the first frame, because LateUpdate fills it only after Update has run.
        if (RemainingTime < 1 && Enemy != null && Enemy.Length != 0)
        {
            LevelFailed_Bool = true;
            Time.timeScale = 0;
        }
    }

    void LateUpdate() {
        Enemy = GameObject.FindGameObjectsWithTag("Enemy");
        elapsed = Time.time - startTime;
        RemainingTime = gameTime - elapsed;

        if (RemainingTime < 0)
        {
            RemainingTime = 0;
        }
        if (Time.fixedTime < 0.02f)
        {
            Time.fixedDeltaTime = 0.02f;
        }

        // For example, 125.7 seconds gives minutes 2 and seconds 5, which are shown as "02:" and
        // "05".
        int minutes = Mathf.FloorToInt(RemainingTime / 60F);
        int seconds = Mathf.FloorToInt(RemainingTime - minutes * 60);
        
        mins.text = string.Format("{0:00}", minutes) + ":";
        secs.text = string.Format("{0:00}", seconds);
        
    }


}
