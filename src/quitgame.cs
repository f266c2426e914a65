/*
 * Quits on Escape once allow is set, one scaled second after Start, which also sets the global
 * time scale to 5.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

[System.Serializable]
public class quitgame : MonoBehaviour
{
    public bool allow;

    public virtual void Start ()
    {
        UnityEngine.Time.timeScale = 5f;
        StartCoroutine_Auto(wait());
    }

    public virtual IEnumerator wait ()
    {
        // This is scaled time, so at timeScale 5 it lasts about 0.2 real seconds.
        yield return new WaitForSeconds(1f);
        allow = true;
    }

    public virtual void Update ()
    {
        if (allow)
            if (UnityEngine.Input.GetKeyDown("escape") || UnityEngine.Input.GetKeyDown(KeyCode.Escape))
                UnityEngine.Application.Quit();
    }
}
