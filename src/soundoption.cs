using UnityEngine;

/// <summary>
/// The game's sounds, on the object named "Sound": each call plays its own source.
/// </summary>
public class soundoption : MonoBehaviour {
	public AudioSource gunfire;
	public AudioSource machinegun;
	public AudioSource die;
	public AudioSource gun3;
	public AudioSource reload;

	public void die_Music () {
		die.Play ();
	}
	public void GunFireSound () {
		gunfire.Play ();
	}
	public void musicgun3 () {
		gun3.Play ();
	}
	public void ReloadMusic () {
		reload.Play ();
	}
	public void gunmachine () {
		machinegun.Play ();
	}
}
