/*
 * Keeps its own object alive across level loads, holds static shared flags and a store URL, and
 * offers three static calls that each log one ad through Ads.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {

	public static string AutoPromoMarketUrl = "market://search?q=pub:SampleGames";
	public static bool hasNetwork = false;
	public static WWW loadedtexture;
	public static bool chart = false;

	public void Awake () {
		DontDestroyOnLoad(gameObject);
	}

	public static void chartshow () {
		Ads.Show("Chartboost");
	}

	public static void admobshow () {
		Ads.Show("AdMob");
	}

	public static void ShowAppWall () {
		Ads.Show("app wall");
	}
}
