// Stand-in for the AdMob Android plug-in (an ad service, not rebuilt): hideBanner only keeps
// whether the banner was last hidden or shown.
public static class AdMobAndroid
{
	public static bool BannerHidden;

	public static void hideBanner(bool hide)
	{
		BannerHidden = hide;
	}
}
