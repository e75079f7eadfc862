// One scene on the stand-in.
using UnityEngine;

var prefab = new GameObject { new CubeMovement(), new CubeHit() };
prefab.tag = "Red";
MonoBehaviour.Instantiate(new GameObject { new CubeSpawner { Cube = prefab } }, Vector3.Zero, Quaternion.Identity);
for (int frame = 0; frame < 60; frame++) GameObject.Frame(0.1f);
// Index 0 holds the spawner, so the range starts at 1 to visit the spawned cubes.
foreach (var cube in GameObject.scene[1..])
{
    Debug.Log($"{cube.tag} cube at z = {cube.position.Z:F1}");
    cube.SendMessage("OnTriggerEnter", new Collider { tag = "Blue" });
    GameObject.scene[1].SendMessage("OnTriggerEnter", new Collider { tag = "Red" });
}
Debug.Log($"{GameObject.scene.Count - 1} cubes left");
