/*
 * A MonoBehaviour whose Start and Update hooks do nothing.
 */
using UnityEngine;

public class LogoManager : MonoBehaviour {
	
	void Start () {
		
	}
	
	void Update () {
		
	}
}
