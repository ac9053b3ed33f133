/*
 * DandI handles one hit. It lowers the shared AssignedValue count, which Start seeds from
 * TotalCount, and raises TargetShow. It then removes Target almost immediately and spawns four
 * destroyed-piece prefabs at this object's position and rotation, each removed after two seconds.
 * Both counters are static, so every instance's Start resets them, and the last Start to run sets
 * the starting count.
 */
using UnityEngine;

public class TargetShooting : MonoBehaviour {
	public GameObject DestroyedTarget1;
	 public GameObject  DestroyedTarget2;
	 public GameObject  DestroyedTarget3;
	 public GameObject  DestroyedTarget4;
	private float time=2;
	private GameObject InstantiatedObj;
	public GameObject Target;
	public int TotalCount;
	public static int AssignedValue;
	public static int TargetShow;
	void Start () {
		AssignedValue = TotalCount;
		TargetShow = 0;
	}
	
	public void DandI () {
		print("Shoot");
		AssignedValue --;
		TargetShow ++;
		// The tiny delay defers the removal until after the current frame's update.
		Destroy(Target, 0.000001f);
		InstantiatedObj=(GameObject)Instantiate(DestroyedTarget1, transform.position, transform.rotation);
		Destroy(InstantiatedObj, time);
		InstantiatedObj=(GameObject)Instantiate(DestroyedTarget2, transform.position, transform.rotation);
		Destroy(InstantiatedObj, time);
		InstantiatedObj=(GameObject)Instantiate(DestroyedTarget3, transform.position, transform.rotation);
		Destroy(InstantiatedObj, time);
		InstantiatedObj=(GameObject)Instantiate(DestroyedTarget4, transform.position, transform.rotation);
		Destroy(InstantiatedObj, time);
	}
}
