// Stand-in for the ad networks (Chartboost, AdMob): an ad is only logged.
public static class Ads {
	public static void Show(string ad) => UnityEngine.Debug.Log("Ad " + ad);
}
