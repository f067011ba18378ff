/*
 * Handles interstitial ads and screen tracking for the map screen through SDK.Api. Start
 * subscribes three ad handlers, preloads ads tagged "play_game" and "back_to_menu", and records
 * the screen view. play_game shows its ad. back_to_menu shows its ad and then switches to the home
 * scene through ButtonActionController. Each handler sends a test message to showTest.
 */
using UnityEngine;
using SDK.Api ;

public class MapSDKControll : MonoBehaviour {
	private InterstitialAdControl interAdControl;
	private GAControl gaControl;
	// Use this for initialization
	void Start () {
		interAdControl = new InterstitialAdControl ();
		interAdControl.setAdListener ();
		interAdControl.AdOpened += new System.EventHandler<AdListenerEventAgr> (HandleAdOpened);
		interAdControl.AdFailed += new System.EventHandler<AdListenerEventAgr> (HandleAdFailed);
		interAdControl.AdDismissed += new System.EventHandler<AdListenerEventAgr> (HandleAdDismissed);
		interAdControl.loadAd ("play_game");
		interAdControl.loadAd ("back_to_menu");
		gaControl = new GAControl ();
		gaControl.trackScreenView ("Map Screen");
	}	
	public void play_game(){
		interAdControl.showAd ("play_game");
	}
	public void back_to_menu(){
		interAdControl.showAd ("back_to_menu");
		// The scene change does not wait for the ad to close; it runs straight after the showAd
		// call.
		ButtonActionController.Click.HomeScene ();
	}
	public void HandleAdOpened (object sender, AdListenerEventAgr args)
	{	
		interAdControl.showTest("HandleAdOpened event received.");
	}
	public void HandleAdFailed (object sender, AdListenerEventAgr args)
	{	
		if (args.param == "back_to_menu") {

		}
		else if (args.param == "play_game") {

		}
		interAdControl.showTest("HandleAdFailed event received.");
	}
	public void HandleAdDismissed (object sender, AdListenerEventAgr args)
	{	
		if (args.param == "back_to_menu") {
			
		}
		else if (args.param == "play_game") {
			
		}
		interAdControl.showTest("HandleAdDismissed event received.");
	}
}
