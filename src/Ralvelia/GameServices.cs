/*
 * Holds static state and helpers for platform services: TV detection through a TVAppController
 * callback, store page links, the Google Play Games connection, achievements and leaderboards, and
 * a trial-mode flag. InitGameServices only subscribes to connection events; RetryAuthenticate
 * starts a connection, and OnPlayerConnected sets services_active. InitAchievements and
 * InitLeaderboards fill the name tables that map game indices to service ids. Every submit or show
 * call first checks GameServicesActive, which needs both the flag and a connected library state.
 */
using UnityEngine;

namespace Ralvelia {
	public static class GameServices {
		
		public static bool on_tv = false;
		/// <summary>
		/// InitPlatform assigns the same value.
		/// </summary>
		public static GamePlatform platform = GamePlatform.GOOGLE;
		public static bool services_active = false;
	
		public static string[] ach_names;		//List of achievement names - call this after services are activated
		
		public static bool google_signing_in = false;
		
		//Google Play Games special
		public static string[] lb_name;
		/// <summary>
		/// Stays 0 until InitLeaderboards succeeds, so before that the score and leaderboard calls
		/// do nothing.
		/// </summary>
		public static int NUM_LEADERBOARDS = 0;
		
		//Trial mode
		public static bool debug_trial = false;
		/// <summary>
		/// Cached by UpdateTrialModeFrame and read through IsTrialModeFrame.
		/// </summary>
		private static bool trial_mode_frame = false;
		
		
		// Checking for TV - this happens independently of initializing services
		public static void CheckForTV() {
			UnityManager.DebugOut("Starting TV check");
			// The handler is subscribed before the check is requested, so it is in place when the
			// result is reported. Each call adds one more subscription.
			TVAppController.DeviceTypeChecked += OnDeviceTypeChecked;
			SA_Singleton<TVAppController>.instance.CheckForATVDevice();
			SA_Singleton<ImmersiveMode>.instance.EnableImmersiveMode();
		}

		public static void OnDeviceTypeChecked() {
			UnityManager.DebugOut("Running on TV: " + SA_Singleton<TVAppController>.instance.IsRuningOnTVDevice.ToString());
			on_tv = SA_Singleton<TVAppController>.instance.IsRuningOnTVDevice;
			//Have to call the orthosize match
			UnityCamera.SetOrthoSize();
		}
		
		public static bool OnTV() {
			return on_tv;
		}	
	
		//Set the platform
		public static void InitPlatform() {
			platform = GamePlatform.GOOGLE;
		}
		
		//Identify the parent game services
		public static string ServiceName() {
			// Returns a display label for the current platform; WP8 and any other platform get an
			// empty string.
			string rv;
			switch(platform) {
			case GamePlatform.IOS:
				rv = "GAMECENTER";
				break;
			case GamePlatform.GOOGLE:
				rv = "GOOGLE PLAY";
				break;
			case GamePlatform.AMAZON:
				rv = "GAMECIRCLE";
				break;
			case GamePlatform.WP8:
				rv = "";
				break;
			default:
				rv = "";
				break;
			}
			return rv;
		}
		
		
		public static void OpenDeveloperList() {
			string s = string.Empty;
			switch(platform) {
			case GamePlatform.IOS:
				s = "itms-apps://itunes.com/apps/ralvelia/";
				break;
			case GamePlatform.GOOGLE:
				s = "http://play.google.com/store/apps/developer?id=Ralvelia";
				break;
			case GamePlatform.AMAZON:
				s = "amzn://apps/android?p=com.ralvelia.inferno2&showAll=1";
				break;
			case GamePlatform.WP8:
				s = "zune:search?publisher=ralvelia";
				break;
			default:
				s  = "http://ralvelia.example/";
				break;
			}
			if (s != string.Empty) {
				Application.OpenURL(s);
			}
		}
		
		//Initialize and authenticate
		public static void InitGameServices() {
			// Clears the active flag and subscribes the handlers without connecting; each call
			// adds the handlers again.
			services_active = false;
			GooglePlayConnection.instance.addEventListener("player_connected", OnPlayerConnected);
			GooglePlayConnection.instance.addEventListener("player_disconnected", OnPlayerDisconnected);
			GooglePlayConnection.ActionConnectionResultReceived += ActionConnectionResultReceived;
		}
		
		public static bool ShowServiceButtons() {
			return true;
		}
		
		/// <summary>
		/// Only logs the result; services_active is changed only by the player connect and
		/// disconnect events.
		/// </summary>
		private static void ActionConnectionResultReceived(GooglePlayConnectionResult result) {
			if(result.IsSuccess) {
				UnityManager.DebugOut("GPGS: Connected!");
			} else {
				UnityManager.DebugOut("GPGS: Connection failed with code: " + result.code.ToString());
			}
		}
		
		private static void OnPlayerDisconnected() {
			google_signing_in = false;
			services_active = false;
			UnityManager.DebugOut("GPGS: Player disconnected");
		}

		/// <summary>
		/// Clears google_signing_in, which RetryAuthenticate set, and enables the services.
		/// </summary>
		private static void OnPlayerConnected() {
			google_signing_in = false;
			services_active = true;
			UnityManager.DebugOut("GPGS: Player connected");
			
			UnityManager.DebugOut(SA_Singleton<GooglePlayManager>.instance.player.name + "(" + SA_Singleton<GooglePlayManager>.instance.currentAccount + ")");
		}
		
		//Initialize the service
		public static void InitAchievements(string[] platform_ach_names) {
			// An empty or null list turns services off. Otherwise up to the first 18 names are copied,
			// in the order used by SetAchievementComplete indices.
			if (platform_ach_names == null || platform_ach_names.Length < 1) {
				Debug.Log("You forgot to set the achievement IDs");
				services_active = false;
			} else {
				// The array always has 18 slots; slots beyond the supplied names stay null.
				ach_names = new string[18];
				for (int i = 0; i < 18 && i < platform_ach_names.Length; i++) {
					ach_names[i] = platform_ach_names[i];
				}
			}
		}
		
		//Custom - Call when game requires service functionality (score or achievements)
		public static bool GameServicesActive() {
			// The flag alone is not enough; the library must also report STATE_CONNECTED.
			if (services_active
				&& GooglePlayConnection.state == GPConnectionState.STATE_CONNECTED) {
				return true;
			}
			return false;
		}
		
		//---GOOGLE SPECIFIC
		public static void RetryAuthenticate() {
			// Does nothing while services are active; google_signing_in stays true until a player
			// event clears it.
			if (!GameServicesActive()) {
				google_signing_in = true;
				GooglePlayConnection.instance.connect();
				UnityManager.DebugOut("GPGS: Trying to connect");
			}
		}
		
		//Sets an achievement as complete dependent on the parent platform
		public static void SetAchievementComplete(int idx) {
			if (GameServicesActive()) {
				if (idx < 18) {
					SA_Singleton<GooglePlayManager>.instance.UnlockAchievement(ach_names[idx]);
				}
			}
		}
		
		//Show accomplishments 
		public static void ShowGSAchievements() {
			if (GameServicesActive()) {
				SA_Singleton<GooglePlayManager>.instance.ShowAchievementsUI();
			}
		}
		
		//Leaderboards
		public static void InitLeaderboards(string[] platform_names) {
			// A null or empty array leaves the previous table and count unchanged.
			if (platform_names != null && platform_names.Length > 0) {
				NUM_LEADERBOARDS = platform_names.Length;
				lb_name = new string[NUM_LEADERBOARDS];
				for (int i = 0; i < NUM_LEADERBOARDS; i++) {
					lb_name[i] = platform_names[i];
				}
			}
		}
		
		//Send a score
		public static void SendGSScore(long score, int lb_id) {
			if (GameServicesActive()) {
				if (NUM_LEADERBOARDS > lb_id) {
					SA_Singleton<GooglePlayManager>.instance.SubmitScore(lb_name[lb_id], score);
				}
			}
		}
		
		//Display
		public static void ShowGSLeaderboard(int lb_id) {
			// lb_id is checked against the count but is not passed on; the call opens the general
			// leaderboards UI.
			if (GameServicesActive() && NUM_LEADERBOARDS > lb_id) {
				SA_Singleton<GooglePlayManager>.instance.ShowLeaderBoardsUI();
			}
		}

		//Trial mode
		public static bool IsTrialModeFrame() {
			return trial_mode_frame;
		}
		
		public static void UpdateTrialModeFrame() {
			trial_mode_frame = IsTrialMode();
		}
		
		public static bool IsTrialMode() {
			return false;
		}
		
		public static void PurchaseGame() {			//For the paywall
		}
	}
}
