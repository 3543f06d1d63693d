/*
 * Waits four seconds of scaled time after the scene starts, then loads the "menupu3" scene through
 * a coroutine.
 */
using UnityEngine;
using System.Collections;

public class introgecis : MonoBehaviour
{

    // Use this for initialization
    public void Start()
    {
        StartCoroutine(Gecis());
    }

    public IEnumerator Gecis()
    {
        yield return new WaitForSeconds(4);
        Application.LoadLevel("menupu3");
    }
}
