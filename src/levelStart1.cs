/*
 * Holds two GameObject references set in the Inspector. Start and Update are empty, so it does
 * nothing while the game runs.
 */
using UnityEngine;

public class levelStart1 : MonoBehaviour {

	public GameObject police1;
	public GameObject fakerebots;
	void Start () {

	}
	
	void Update () {
	
	}
}
