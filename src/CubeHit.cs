/*
 * Destroys this object when a collider with the same tag enters its trigger, otherwise logs a
 * message.
 */
using UnityEngine;

public class CubeHit : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        // Tags must match exactly; any other tag leaves this object in place.
        if (other.tag == this.gameObject.tag)
        {
            Destroy(this.gameObject);
        }else
        {
            Debug.Log("Wrong Cube hit");
        }
    }
}
