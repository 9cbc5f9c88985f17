/*
 * On wake, spawns one randomly picked prefab from the array as a child of this transform.
 */
using UnityEngine;
using UnityEngine.UI;

public class RandomLoader : MonoBehaviour
{
    public GameObject[] objToSpawn;
    

    private void Awake()
    {
        LoadRandomObj();
    }

    public void LoadRandomObj()
    {
        // The integer overload excludes the maximum, so the index runs 0 to Length-1; an empty
        // array fails at indexing.
        int randomChoice = Random.Range(0, objToSpawn.Length);
        Instantiate(objToSpawn[randomChoice], transform);
    }
}
