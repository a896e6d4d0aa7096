/*
 * Places a copy of the terrain prototype at the spawner's position, then moves the spawner ahead
 * by the piece length, so successive calls lay pieces end to end, for example at z 0, 100 and 200.
 */
using System;
using UnityEngine;
[Serializable]
public class TerrainSpawner : MonoBehaviour
{
    public GameObject terrainObject;
    public float terrainObjectLength = 100;
    public virtual void SpawnTerrainObject()
    {
        GameObject.Instantiate(terrainObject, transform.position, transform.rotation);
        transform.position += new Vector3(0, 0, terrainObjectLength);
    }
}
