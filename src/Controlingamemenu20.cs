/*
 * Declares the menu's inspector-linked buttons, click clip and panel manager, plus static flags
 * and counters that outlive a scene load; slowstep and the slo flags track the slow-motion
 * countdown.
 */
using System;
using UnityEngine;

[Serializable]
public partial class Controlingamemenu20 : MonoBehaviour
{
    public UIButton musicons;
    public UIButton musicoffs;
    public UIButton soundons;
    public UIButton soundoffs;
    public AudioClip click;
    public UIButton cheater;
    public UIButton slowmotion;
    public UIButton timemachine;
    public static bool slow;
    public static bool timing;
    public static bool cheating;
    public UIButton slowStepIcon1;
    public UIButton slowStepIcon2;
    public UIButton slowStepIcon3;
    public UIButton slowStepIcon4;
    public UIButton slowStepIcon5;
    public UIButton odestroybox;
    public UIButton edestroybox;
    public bool slo1done;
    public bool slo2done;
    public bool slo3done;
    public bool slo4done;
    private int slowstep;
    /// <summary>
    /// Counts power-ups spent this level; quick opens its panel only while this is below 2.
    /// </summary>
    public static int used;
    public UIButton ingamemenubackground;
    public static bool rockon;
    public static bool displaythegoal;
    public UIPanelManager panel;
}
