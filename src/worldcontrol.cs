/*
 * On Start, enables world2 only when Gameunlock.numstag8 exceeds 11, that is 12 or more, and
 * disables it otherwise.
 */
using System;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

[System.Serializable]
public class worldcontrol : MonoBehaviour
{
    public UIButton world2;

    public virtual void Start ()
    {
        if (Gameunlock.numstag8 > 11) world2.controlIsEnabled = true; else world2.controlIsEnabled = false;
    }
}
