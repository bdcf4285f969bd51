using UnityEngine;

public class myAdController : MonoBehaviour
{

	public static myAdController _AdController;
	public bool pingce;

	/// <summary>
	/// Only the first instance survives scene loads; any later copy is destroyed at once, so
	/// _AdController always points to the persistent one.
	/// </summary>
	void Awake ()
	{
		if (_AdController)
			DestroyImmediate (this.gameObject);
		else {
			DontDestroyOnLoad (this.gameObject);
			_AdController = this;
		}
	}

	void Start ()
	{
		
#if UNITY_EDITOR
		PlayerPrefs.DeleteAll ();
#endif


	}

	void Update ()
	{
		if (Input.GetKeyDown (KeyCode.Escape)) {
			exit ();
		}
#if UNITY_EDITOR
		if (Input.GetKeyDown (KeyCode.D)) {
			PlayerPrefs.DeleteAll ();
		}
#endif
	}



	public void ShowAD ()
	{
		Debug.LogWarning ("ShowAD");
		if (!pingce) {
			// Calls a method by name on the Android host activity, which must define ShowAD.
			using (AndroidJavaClass ajc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer")) {
				using (AndroidJavaObject jo = ajc.GetStatic<AndroidJavaObject> ("currentActivity")) {
					jo.Call ("ShowAD");
				}
			}
		}
	}

	public void ShowChangeSceneAD ()
	{
		Debug.LogWarning ("ShowChangeSceneAD");
		if (!pingce) {
			using (AndroidJavaClass ajc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer")) {
				using (AndroidJavaObject jo = ajc.GetStatic<AndroidJavaObject> ("currentActivity")) {
					jo.Call ("ShowChangeSceneAD");
				}
			}
		}
	}

	public void showVideo ()
	{
		Debug.LogWarning ("showVideo");
		if (!pingce) {
			using (AndroidJavaClass ajc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer")) {
				using (AndroidJavaObject jo = ajc.GetStatic<AndroidJavaObject> ("currentActivity")) {
					jo.Call ("showVideo");
				}
			}
		} else {
			GameObject.FindObjectOfType<GSF_PlayerSelection> ().addCoins ("200");
		}
	}

	public void exit ()
	{
		Debug.LogWarning ("exit");
		// In pingce mode the app quits directly instead of asking the host activity.
		if (pingce) {
			Application.Quit ();
		} else {
			using (AndroidJavaClass ajc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer")) {
				using (AndroidJavaObject jo = ajc.GetStatic<AndroidJavaObject> ("currentActivity")) {
					jo.Call ("exit");
				}
			}
		}
	}
}
