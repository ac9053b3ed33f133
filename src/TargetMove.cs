/*
 * Moves the object along its own forward axis at speed units per second, reversing direction when
 * its local z reaches 1 or -1.
 */
using UnityEngine;

public class TargetMove : MonoBehaviour {
    bool dirRight = true;
    public float speed = 2;

    // Update is called once per frame
    void Update () {
        if (dirRight) {
            transform.Translate(Vector3.forward * speed * Time.deltaTime);
        }
        else {
            transform.Translate(-Vector3.forward * speed * Time.deltaTime);
        }

        // The turn is checked after the move, so z can pass the limit by one frame's step; at
        // speed 2 and 60 fps that is about 0.033.
        if (transform.localPosition.z >= 1) {
            dirRight = false;
        }
        if (transform.localPosition.z <= -1) {
            dirRight = true;
        }
    }
}
