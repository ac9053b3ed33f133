/*
 * Calls Play on FiringSound in every frame where GunHanddle.fire is true.
 */
using UnityEngine;

public class StartFiring : MonoBehaviour {
    public AudioSource FiringSound;
    void Start () {
	
	}
	
	void Update () {
        if (GunHanddle.fire) {
            FiringSound.Play();
        }
    }
}
