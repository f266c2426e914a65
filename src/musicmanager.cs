/*
 * Every frame, shows musicons and hides musicoffs while gamemusicmanager.musicon is true, and does
 * the reverse while it is false.
 */
using System;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

[System.Serializable]
public class musicmanager : MonoBehaviour
{
    public UIButton musicons;
    public UIButton musicoffs;

    public virtual void Update ()
    {
        if (gamemusicmanager.musicon)
        {
            musicoffs.Hide(true);
            musicons.Hide(false);
        }
        if (!gamemusicmanager.musicon)
        {
            musicoffs.Hide(false);
            musicons.Hide(true);
        }
    }
}
