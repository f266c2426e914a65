using System;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

/// <summary>
/// Spawns one random effect after both stops and Reload97.actives are true, then clears stops so
/// it fires once.
/// </summary>
[System.Serializable]
public class WinParticleSpawner97 : MonoBehaviour
{
    public GameObject[] winparticle;
    public static  bool stops;

    public virtual void Update ()
    {
        if (stops && Reload97.actives)
        {
            UnityEngine.Object.Instantiate(winparticle[UnityEngine.Random.Range(0, winparticle.Length)], transform.position, UnityEngine.Quaternion.identity);
            stops = false;
        }
    }
}
