using UnityEngine;

public class CubeMovement : MonoBehaviour
{
    public float speed = 1f;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Moves along world Z, ignoring rotation; speed is units per second.
        Vector3 pos = new Vector3(0, 0, speed * Time.deltaTime);
        transform.position += pos;
    }
}
