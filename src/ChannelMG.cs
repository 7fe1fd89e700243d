/*
 * A Unity component whose Start and Update hooks do no work.
 */
using UnityEngine;

public class ChannelMG : MonoBehaviour 
{

	void Start () {
	
	}
	
	void Update () {
	
	}
}
