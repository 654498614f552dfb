/*
 * Plays the button click; clickSound must be assigned before playClickSound is called.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {
	public AudioSource clickSound;

	public void playClickSound(){
		clickSound.Play ();
	}
}
