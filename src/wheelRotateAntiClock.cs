/*
 * Spins the object about its negative local z axis at speed degrees per second.
 */
using UnityEngine;

public class wheelRotateAntiClock : MonoBehaviour {
    public int speed;
	void Start () {
	
	}
	
	void Update () {
        transform.Rotate(-Vector3.forward * speed * Time.deltaTime);
    }
}
