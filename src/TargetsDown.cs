/*
 * Enables the Animator on five targets on a fixed timer, starting two seconds after Start.
 */
using UnityEngine;

public class TargetsDown : MonoBehaviour {
    public GameObject[] targets;
	void Start () {
        // Order by time: index 1 at 2s, index 2 at 4s, index 0 at 5s (startTarget5), index 3 at 6s
        // and index 4 at 8s. targets needs at least five entries. Invoke finds methods by name, so
        // renaming them stops the calls.
        Invoke("startTarget1", 2f);
        Invoke("startTarget2", 4f);
        Invoke("startTarget5", 5f);
        Invoke("startTarget3", 6f);
        Invoke("startTarget4", 8f);
    }

    void startTarget1() {
        targets[1].GetComponent<Animator>().enabled = true;
    }
    void startTarget2() {
        targets[2].GetComponent<Animator>().enabled = true;
    }
    void startTarget3() {
        targets[3].GetComponent<Animator>().enabled = true;
    }
    void startTarget4() {
        targets[4].GetComponent<Animator>().enabled = true;
    }
    void startTarget5() {
        targets[0].GetComponent<Animator>().enabled = true;
    }

    void Update () {
	
	}
}
