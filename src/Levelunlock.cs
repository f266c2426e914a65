/*
 * Keeps the level-select buttons for levels 2 to 15 in step with the static unlock flags on
 * Gameunlock. Every frame, Update copies each levelNunlock flag onto the controlIsEnabled of the
 * matching button. A button is therefore enabled exactly while its flag is true, and it is
 * disabled again if the flag is cleared. All fourteen button fields must be assigned, because
 * Update dereferences each one.
 */
using UnityEngine;
using System;

[Serializable]
public class levelunlock : MonoBehaviour
{
    /// <summary>
    /// There is no field for level 1, so this component never enables or disables its button.
    /// </summary>
    public UIButton level2;
    public UIButton level3;
    public UIButton level4;
    public UIButton level5;
    public UIButton level6;
    public UIButton level7;
    public UIButton level8;
    public UIButton level9;
    public UIButton level10;
    public UIButton level11;
    public UIButton level12;
    public UIButton level13;
    public UIButton level14;
    public UIButton level15;

    public levelunlock()
    {
    }

    /// <summary>
    /// This runs every frame rather than once, so an unlock made while this screen is open shows on
    /// the next frame. Each if/else amounts to assigning the flag straight to the button.
    /// </summary>
    public virtual void Update()
    {
        if (Gameunlock.level2unlock)
            level2.controlIsEnabled = true;
        else
            level2.controlIsEnabled = false;
        if (Gameunlock.level3unlock)
            level3.controlIsEnabled = true;
        else
            level3.controlIsEnabled = false;
        if (Gameunlock.level4unlock)
            level4.controlIsEnabled = true;
        else
            level4.controlIsEnabled = false;
        if (Gameunlock.level5unlock)
            level5.controlIsEnabled = true;
        else
            level5.controlIsEnabled = false;
        if (Gameunlock.level6unlock)
            level6.controlIsEnabled = true;
        else
            level6.controlIsEnabled = false;
        if (Gameunlock.level7unlock)
            level7.controlIsEnabled = true;
        else
            level7.controlIsEnabled = false;
        if (Gameunlock.level8unlock)
            level8.controlIsEnabled = true;
        else
            level8.controlIsEnabled = false;
        if (Gameunlock.level9unlock)
            level9.controlIsEnabled = true;
        else
            level9.controlIsEnabled = false;
        if (Gameunlock.level10unlock)
            level10.controlIsEnabled = true;
        else
            level10.controlIsEnabled = false;
        if (Gameunlock.level11unlock)
            level11.controlIsEnabled = true;
        else
            level11.controlIsEnabled = false;
        if (Gameunlock.level12unlock)
            level12.controlIsEnabled = true;
        else
            level12.controlIsEnabled = false;
        if (Gameunlock.level13unlock)
            level13.controlIsEnabled = true;
        else
            level13.controlIsEnabled = false;
        if (Gameunlock.level14unlock)
            level14.controlIsEnabled = true;
        else
            level14.controlIsEnabled = false;
        // Adding a level needs a new button field and a matching if/else here.
        if (Gameunlock.level15unlock)
            level15.controlIsEnabled = true;
        else
            level15.controlIsEnabled = false;
    }

    public virtual void Main()
    {
    }
}
