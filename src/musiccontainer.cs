/*
 * Keeps the attached AudioSource busy: whenever it is not playing, it picks a random myMusic clip
 * and starts it.
 */
using System;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

[System.Serializable]
public class musiccontainer : MonoBehaviour
{
    public AudioClip[] myMusic;
				
    public virtual void Update ()
    {
        if (!audio.isPlaying) playRandomMusic();
    }

    public virtual void playRandomMusic ()
    {
        audio.clip = myMusic[UnityEngine.Random.Range(0, myMusic.Length)];
        audio.Play();
    }
}
