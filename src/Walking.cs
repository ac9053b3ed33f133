/*
 * While GunHanddle.fire is true, cross-fades to "maleRun" and moves forward 0.1 per frame;
 * otherwise it creeps 0.01 per frame. The steps are per frame, so speed depends on frame rate.
 */
using UnityEngine;

public class Walking : MonoBehaviour {
    void Start () {
	
	}
	
	void Update () {
        if (GunHanddle.fire)
        {
            gameObject.GetComponent<Animation>().CrossFade("maleRun");
            transform.Translate(0, 0, 0.1f);
        }
	   else 
        transform.Translate(0,0,0.01f);
    }
}
