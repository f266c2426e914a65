/*
 * When this component starts, it makes one call asking AdMob to hide the Android banner.
 */
using System;
using UnityEngine;

[Serializable]
public class BannerHider : MonoBehaviour
{
    public BannerHider()
    {
    }

    public virtual void Start()
    {
        AdMobAndroid.hideBanner(false);
    }

    public virtual void Main()
    {
    }
}
