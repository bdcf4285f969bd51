/*
 * Hides its GameObject 3.5 seconds after each enable through a delayed call to close.
 */
using UnityEngine;

public class fankui : MonoBehaviour
{
	void OnEnable ()
	{
		show ();
	}

	public void show ()
	{
		// Invoke finds close by name, so renaming close stops the hiding.
		Invoke ("close", 3.5f);
	}

	public void close ()
	{
		gameObject.SetActive (false);
	}
}
