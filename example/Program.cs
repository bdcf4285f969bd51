/*
 * Drives the components from console input, one line at a time: a line naming a KeyCode is that
 * frame's pressed key, and four method names are invoked on myAdController._AdController by
 * reflection. After each line, the popup's visibility and the stored Coins are printed.
 */
using System;
using UnityEngine;

fankui popup = null;
void load ()
{
	// pingce is true only when the program gets exactly one argument and it is "pingce".
	new GameObject ().AddComponent<myAdController> ().pingce = args is ["pingce"];
	popup = new GameObject ().AddComponent<fankui> ();
	new GameObject ().AddComponent<GSF_PlayerSelection> ();
}

load ();
string line;
while ((line = Console.ReadLine ()) != null) {
	if (line == "load")
		load ();
	MonoBehaviour.Frame (Enum.IsDefined (typeof (KeyCode), line) ? Enum.Parse<KeyCode> (line) : null);
	if (line is "ShowAD" or "ShowChangeSceneAD" or "showVideo" or "exit")
		typeof (myAdController).GetMethod (line).Invoke (myAdController._AdController, null);
	Console.WriteLine ($"fankui shown: {popup.gameObject.activeSelf}, coins: {PlayerPrefs.GetInt ("Coins")}");
}
