/*
 * Marks one stop on a camera path, holding the link to the next node, stop and boss flags, the
 * tween time for the leg to the next node and an enemy spawn transform. Because it runs in edit
 * mode, its toggles copy the local pose from or to the main camera while editing.
 */
using UnityEngine;

[ExecuteInEditMode]
public class CameraTrackNode : MonoBehaviour {
	public CameraTrackNode nextCameraTrackNode;
	public bool stopWhenTweenToHere;
	public bool isBossPoint;
	public Transform enemySpawnPoint;

	//in test
	public bool applyFromMainCamera;
	public bool applyToMainCamera;
	public bool realTimeUpdateToMainCamera;

	//assist
	public float timeTackToNextNode = 3f;


	// Use this for initialization
	void Start () {
	}

	void Update (){
		if (applyFromMainCamera) {
			applyFromMainCamera = false;
			transform.localPosition = Camera.main.transform.localPosition;
			transform.localRotation = Camera.main.transform.localRotation;
		} 
		// While realTimeUpdateToMainCamera is set, the camera follows the node every frame and
		// applyToMainCamera is never cleared; otherwise that toggle copies once and then resets
		// itself.
		if (!realTimeUpdateToMainCamera) {
			if (applyToMainCamera) {
				applyToMainCamera = false;
				Camera.main.transform.localPosition = transform.localPosition;
				Camera.main.transform.localRotation = Quaternion.Euler (transform.localRotation.eulerAngles);

			} 
		} else {
			Camera.main.transform.localPosition = transform.localPosition;
			Camera.main.transform.localRotation = Quaternion.Euler(transform.localRotation.eulerAngles);
		}
	}

	#region Core Func
	public Transform GetEnemySpawnPoint(){
		return enemySpawnPoint;
	}
	#endregion

	public void SetToCamera(){
		Camera.main.transform.localPosition = transform.localPosition;
		Camera.main.transform.localRotation = transform.localRotation;
	}
}
