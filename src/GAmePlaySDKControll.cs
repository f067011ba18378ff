/*
 * Sets up an interstitial ad and screen tracking for the gameplay screen through the SDK.Api
 * wrappers. Start creates the ad control, attaches its listener, subscribes three handlers and
 * preloads the ad tagged "game_over". It then records the screen view. game_over later shows that
 * preloaded ad, and each handler sends a test message to showTest.
 */
using UnityEngine;
using SDK.Api ;

public class GAmePlaySDKControll : MonoBehaviour {
	private InterstitialAdControl interAdControl;
	private GAControl gaControl;
	// Use this for initialization
	void Start () {
		interAdControl = new InterstitialAdControl ();
		interAdControl.setAdListener ();
		interAdControl.AdOpened += new System.EventHandler<AdListenerEventAgr> (HandleAdOpened);
		interAdControl.AdFailed += new System.EventHandler<AdListenerEventAgr> (HandleAdFailed);
		interAdControl.AdDismissed += new System.EventHandler<AdListenerEventAgr> (HandleAdDismissed);
		interAdControl.loadAd ("game_over");
		gaControl = new GAControl ();
		gaControl.trackScreenView ("GamePlay Screen");
	}	
	/// <summary>
	/// Relies on Start having run first, because interAdControl is only assigned there.
	/// </summary>
	public void game_over(){
		interAdControl.showAd ("game_over");
	}
	public void HandleAdOpened (object sender, AdListenerEventAgr args)
	{	
		interAdControl.showTest("HandleAdOpened event received.");
	}
	public void HandleAdFailed (object sender, AdListenerEventAgr args)
	{	
		if (args.param == "game_over") {

		}
		interAdControl.showTest("HandleAdFailed event received.");
	}
	public void HandleAdDismissed (object sender, AdListenerEventAgr args)
	{	
		if (args.param == "game_over") {

		}
		interAdControl.showTest("HandleAdDismissed event received.");
	}
}
