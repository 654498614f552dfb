/*
 * Receives trigger and collision callbacks and filters them by tag, skipping leftside and
 * rightside triggers and checking for Player.
 */
using UnityEngine;

public class CheckVehicleWithSurface : MonoBehaviour {

	void OnTriggerEnter(Collider coll){
		if (coll.gameObject.tag != "leftside" && coll.gameObject.tag!="rightside") {
			if(coll.gameObject.tag == "Player"){
			}
		}
	}

	void OnCollisionEnter(Collision coll){
		if (coll.gameObject.tag == "Player") {
		}
	}

	void OnCollisionExit(Collision coll){
		if (coll.gameObject.tag == "Player") {
		}
	}
}
