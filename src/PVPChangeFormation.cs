/*
 * Handles dragging a retinue between the six peak formation slots by touch. A pressed
 * PVPFormationRetinueItem sets changingIndex. Update then moves the moveRetinue proxy with the
 * first touch. On release it asks formationPanel whether a slot or the removal area is under the
 * finger, and applies the move through ChangeFormation. retinueIDs is the panel's own
 * formationRetinueIDs array, so swaps here change the panel's data directly before the panel sends
 * it to the server.
 */
using UnityEngine;

public class PVPChangeFormation : MonoBehaviour {
	public GameObject[] formationPoints;
	public PVPFormationRetinueItem[] retinueItems;
	public const int formationCount = 6;
	bool isMoving;
	public PVPFormationRetinueItem moveRetinue;
	public Camera lookCamera;
	
	public Vector3 modelLocalPos = new Vector3 (0.0f, 0.0f, 0.0f);
	/// <summary>
	/// After ApplyInfo() this is the same array as formationPanel.formationRetinueIDs, and it must
	/// be fetched again whenever the panel replaces that array.
	/// </summary>
	public int[] retinueIDs;
	public PVPFormationPanel formationPanel;
	
	public int changingIndex;
	public int targetIndex;
	
	Vector3 mouseDeltaPos;
	Vector3 inputPosition;
	Vector3 startPosition;
	void Start () {
		changingIndex = -1;
	}
	
	void OnDisable() {
		
	}
	
	void OnEnable () {
		isMoving = false;
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Input.touchCount > 0 && Input.GetTouch (0).phase == TouchPhase.Began)
        {
			inputPosition = Input.GetTouch (0).position;
			startPosition = inputPosition;
			Debug.Log(inputPosition.ToString());
			// Dragging starts only from an occupied slot; pressing an empty slot resets the index
			// so the Moved and Ended phases do nothing for it.
			if (changingIndex >= 0 && retinueIDs[changingIndex] > 0) {
				moveRetinue.transform.position = UICamera.mainCamera.ScreenToWorldPoint(inputPosition);
				moveRetinue.ApplyInfo(retinueIDs[changingIndex]);
				retinueItems[changingIndex].gameObject.SetActive(false);
			} else {
				changingIndex = -1;
			}
		} else {
			if (Input.touchCount > 0 && Input.GetTouch (0).phase == TouchPhase.Moved) {
				inputPosition = Input.GetTouch (0).position;
				moveRetinue.transform.position = UICamera.mainCamera.ScreenToWorldPoint(inputPosition);
				if (changingIndex >= 0) {
					if (formationPanel.GetCurrentInFormationRetinueNum() > 1) {
						// The removal area appears only while more than one retinue is placed, and
						// only once the finger is at least 30 screen pixels from where it touched
						// down.
						if (Vector3.Distance(inputPosition, startPosition) >= 30.0f) {
							formationPanel.downFormation.SetActive(true);
						} 
					}
					
					if (formationPanel.GetFormationIndexByScreenPoint(inputPosition) == -2) {
						formationPanel.ChangeDFFlashSpriteToHighlight();
					} else {
						formationPanel.ChangeDFFlashSpriteToNormal();
					}
				}
			} else {
				if (Input.touchCount > 0 && Input.GetTouch (0).phase == TouchPhase.Ended) {
					inputPosition = Input.GetTouch (0).position;
					formationPanel.downFormation.SetActive(false);
					if (changingIndex >= 0) {
						moveRetinue.gameObject.SetActive(false);
						targetIndex = formationPanel.GetFormationIndexByScreenPoint (inputPosition);
						ChangeFormation(changingIndex, targetIndex);
						changingIndex = -1;
					}
				}
			}
		}
	}
	
	//获得屏幕坐标下对应的位于远景下的3D坐标
	Vector3 GetQuadPointByScreenPoint(Vector3 inputPos) {
		Ray ray = lookCamera.ScreenPointToRay(inputPos);
		RaycastHit hit;

		// Returns Vector3.zero when the ray hits nothing within 100 units.
		if(Physics.Raycast(ray, out hit, 100)){
			return hit.point;
		}
		
		return Vector3.zero;
	}
	
	//获得屏幕坐标下对应的世界坐标上的最近点的root物体
	Transform GetRayRetinueRoot(Vector3 inputPos) {
		Ray ray = UICamera.mainCamera.ScreenPointToRay(inputPos);
		RaycastHit hit;
		
		if(Physics.Raycast(ray, out hit, 100)){
			return hit.transform;
		}
		
		return null;
	}
	
	public void ApplyInfo() {
		retinueIDs = formationPanel.formationRetinueIDs;
		for (int i = 0; i < formationCount; i++) {
			ApplyInfo(i);
		}
	}
				
	public void ApplyInfo(int index) {
		moveRetinue.gameObject.SetActive(false);
		retinueItems[index].gameObject.SetActive(false);
		if (retinueIDs[index] <= 0) {
			return;
		}
		retinueItems[index].ApplyInfo(GameData.Instance.playerInfo.GetRetinue(retinueIDs[index]));
	}

	public void StartMoveFomation() {
		isMoving = true;
	}
	
	/// <summary>
	/// index2 of -2 removes the dragged retinue. Another slot swaps the two IDs; an empty slot
	/// passes 0, which hides that card. The same slot counts as a tap and opens the add or info
	/// panel. -1 puts the card back unchanged.
	/// </summary>
	void ChangeFormation(int index1, int index2) {
		if (index2 == -2) {
			retinueItems [index1].gameObject.SetActive (false);
			retinueIDs [index1] = 0;
			formationPanel.RefreshPluss ();
			formationPanel.RefreshSetInfoLabel ();
			formationPanel.SendFormationToServer ();
		} else if (index2 != -1 && index2 != index1) {
			int temp = retinueIDs[index1];
			retinueIDs[index1] = retinueIDs[index2];
			retinueIDs[index2] = temp;
			retinueItems[index1].ApplyInfo(retinueIDs[index1]);
			retinueItems[index2].ApplyInfo(retinueIDs[index2]);
			formationPanel.RefreshPluss();
			formationPanel.RefreshSetInfoLabel();
			formationPanel.SendFormationToServer ();
		} else if (index2 != -1 && index2 == index1) {
			formationPanel.PlusBtnClick(index1);
			retinueItems[index1].gameObject.SetActive (true);
		} else {
			retinueItems [index1].gameObject.SetActive (true);
		}
	}
}
