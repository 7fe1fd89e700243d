using UnityEngine;

public class IOSAPIReceiver : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	
	}

	// 接收从ios传过来的uuid
	public void ReceiveUUID(string uuid)
	{
		Debug.Log("IOSAPI____ReceiveUUID!");
	}
}
