/*
 * Sets static enable to true on any OnApplicationFocus call, whether focus is gained or lost.
 */
using System;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

[System.Serializable]
public class musicenabler : MonoBehaviour
{
    public static  bool enable;

    public virtual void OnApplicationFocus ()
    {
        if (!enable) enable = true;
    }
}
