/*
 * Runs the menu screen. On the first Start in the process it creates one shared SDKControl,
 * subscribes four handlers and starts it, and the static countPlay keeps later visits from
 * repeating this. Every Start then makes a new analytics control, starts menu music, records the
 * menu screen view and sets a 720x1280 windowed resolution. Escape calls the SDK's exitApp, and
 * the finished-execution event records an app view.
 */
using UnityEngine;
using System ;
using SDK.Api ;
public class Home : MonoBehaviour {
	private GAControl gaControl;
	/// <summary>
	/// Static, so the SDK control created on the first visit is reused by every later Home
	/// instance.
	/// </summary>
	private static SDK.Api.SDKControl sdkControl = null;
	/// <summary>
	/// Only ever compared with 0, so it works as a run-once flag for the SDK setup.
	/// </summary>
	private static int countPlay;
	void Start () {
		if (countPlay == 0) {
						sdkControl = new SDK.Api.SDKControl ();
						sdkControl.SDKFinishedListener += new System.EventHandler<System.EventArgs> (HandleSDKFinished);
						sdkControl.SDKFinishedExcuteListener += new System.EventHandler<System.EventArgs> (HandleSDKFinishedExcute);
						sdkControl.SDKErrorListener += new System.EventHandler<System.EventArgs> (HandleSDKError);
						sdkControl.SDKOnResume += new System.EventHandler<System.EventArgs> (HandleSDKOnResume);
						sdkControl.startSDK ();
						countPlay++;
				}
				gaControl = new GAControl ();
				MusicController.Music.BG_menu ();
				
		gaControl.trackScreenView ("Menu Screen");
		Screen.SetResolution (720, 1280, false);
	}
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape)) 
			sdkControl.exitApp();
	}
	public void ExitOK ()
	{
		Application.Quit ();
	}
	public void HandleSDKFinished (object sender, System.EventArgs args)
	{	
		sdkControl.showTest("HandleSDKFinished event received.");		
	}
	
	public void HandleSDKFinishedExcute (object sender, System.EventArgs args)
	{	
		sdkControl.showTest("HandleSDKFinishedExcute event received.");		
		// Uses the gaControl of the Home instance whose handlers were subscribed on the first
		// visit.
		gaControl.trackAppView();
	}
	
	public void HandleSDKError (object sender, System.EventArgs args)
	{	
		sdkControl.showTest("HandleSDKError event received.");		
	}
	public void HandleSDKOnResume (object sender, System.EventArgs args)
	{	
		sdkControl.onResumeDA();
	}
}
