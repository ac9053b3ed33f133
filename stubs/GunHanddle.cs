// Stand-in for the gun handler, outside code that the game's mission scripts read: fire is true
// while the fire button ("Fire1") is held.
using UnityEngine;

public class GunHanddle : MonoBehaviour
{
    public static bool fire;

    void Update()
    {
        fire = Input.GetButton("Fire1");
    }
}
