/*
 * On each Fire1 press, spawns a random @object entry at the clicked screen point, converted to
 * world space through this object's camera.
 */
using System;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

[System.Serializable]
public class ClickSpawner : MonoBehaviour
{
    public GameObject[] @object;

    public virtual void Update ()
    {
        if (UnityEngine.Input.GetButtonDown("Fire1"))
        {
            var mouse_position = UnityEngine.Input.mousePosition;
            // ScreenToWorldPoint reads z as the distance from the camera.
            mouse_position.z = 113;
            var objectPos = camera.ScreenToWorldPoint(mouse_position);
            UnityEngine.Object.Instantiate(@object[UnityEngine.Random.Range(0, @object.Length)], objectPos, UnityEngine.Quaternion.identity);
        }
    }
}
