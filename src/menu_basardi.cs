/*
 * Empty Start and Update hooks, so attaching this component adds no behaviour.
 */
using UnityEngine;

public class menu_basardi : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
