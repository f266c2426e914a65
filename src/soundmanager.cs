/*
 * Every frame, shows soundons and hides soundoffs while gamesoundmanager.soundon is true, and does
 * the reverse while it is false.
 */
using System;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

[System.Serializable]
public class soundmanager : MonoBehaviour
{
    public UIButton soundons;
    public UIButton soundoffs;

    public virtual void Update ()
    {
        if (gamesoundmanager.soundon)
        {
            soundoffs.Hide(true);
            soundons.Hide(false);
        }
        if (!gamesoundmanager.soundon)
        {
            soundoffs.Hide(false);
            soundons.Hide(true);
        }
    }
}
