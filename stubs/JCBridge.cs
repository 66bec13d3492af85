// Stand-in for the ad network's bridge (JCBridge), which pauseScript calls. It shows no ad:
// it only counts the interstitials asked for.
public static class JCBridge
{
	public static int interstitialsAsked;

	public static void LaunchAdInterstitial() => interstitialsAsked++;
}
