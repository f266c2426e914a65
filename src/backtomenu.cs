/*
 * Sets the time scale to 5 at start and, after a short delay, lets the Escape key load scene index
 * 135.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class backtomenu : MonoBehaviour
{
    public bool allow;

    public backtomenu()
    {
    }

    public virtual void Start()
    {
        Time.timeScale = 5f;
        StartCoroutine_Auto(wait());
    }

    public virtual IEnumerator wait()
    {
        // This wait uses scaled time, so with timeScale 5 it ends after about 0.2 real seconds.
        yield return new WaitForSeconds(1f);
        allow = true;
    }

    public virtual void Update()
    {
        if (allow)
            if (Input.GetKeyDown("escape") | Input.GetKeyDown(KeyCode.Escape))
                Application.LoadLevel(135);
    }

    public virtual void Main()
    {
    }
}
