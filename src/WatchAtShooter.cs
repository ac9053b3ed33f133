/*
 * Turns the object once, in Start, to face the object tagged Player.
 */
using UnityEngine;

public class WatchAtShooter : MonoBehaviour {
    void Start () {
        transform.LookAt(GameObject.FindGameObjectWithTag("Player").transform);
    }
	
    void Update () {
	
	}
}
