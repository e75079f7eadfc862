using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CubeSpawner : MonoBehaviour
{
    public GameObject Cube;

    public float spawnInterval = 2.0f;
    public float probability = 0.7f;
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine("CreateCube");
    }

    // Update is called once per frame
    void Update()
    {

    }

    IEnumerator CreateCube()
    {
        while (true)
        {
            // Each tick spawns with chance probability; 0.7 gives about seven cubes per ten ticks.
            if (Random.Range(0.0f, 1.0f) < probability)
            {
                Instantiate(Cube, transform.position, transform.rotation);
            }
            // The first roll happens immediately in Start, then every spawnInterval seconds.
            yield return new WaitForSeconds(spawnInterval);
        }
    }
}
