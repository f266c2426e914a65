/*
 * On Start, asks the panel manager to bring in the panel named "Main menu".
 */
using System;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

[System.Serializable]
public class transition : MonoBehaviour
{
    public UIPanelManager panel;

    public virtual void Start () => panel.BringIn("Main menu");
}
