/*
 * Moves the main camera along a linked chain of track nodes, starting from startCameraTrackNode.
 * NextStep starts a tween. Each frame, Update lerps from the current node toward its successor
 * over the current node's timeTackToNextNode, then advances the current node. On a node flagged
 * stopWhenTweenToHere it stops and fires the stored callback. NextBossPoint reuses that callback
 * slot to keep stepping until it reaches a boss node, and inspector toggles drive test runs that
 * place a sample enemy at each stop.
 */
using UnityEngine;

public class CameraTrackRoute : MonoBehaviour {
	public CameraTrackNode startCameraTrackNode;
	public bool toSimulate;
	public bool nextStep;
	public bool nextBossPoint;
	private GameObject testEnemyGO;
	private bool inSimulation;

	private bool inTween;
	public CameraTrackNode recentCameraTrackNode;
	private float accumulatedTime;

	System.Action actionWhenNextStepFinished;
	System.Action actionWhenFindBossPtCache;
	// Use this for initialization
	void Awake () {
		// Awake runs before any Update, so a true value saved in the inspector cannot trigger a
		// step or a restart on the first frame.
		toSimulate = false;
		nextStep = false;
		nextBossPoint = false;
	}

	void Start () {
		Init ();
		inSimulation = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (inSimulation) {
			#region test
			if (nextStep) {
				nextStep = false;
				if (testEnemyGO != null) {
					Destroy (testEnemyGO);
				}
				NextStep (TestCreateEnemy);
			}

			if (nextBossPoint) {
				nextBossPoint = false;
				if (testEnemyGO != null) {
					Destroy (testEnemyGO);
				}
				NextBossPoint (TestActionWhenFindBossPt);
			}
			#endregion

			if (inTween) {
				accumulatedTime += Time.deltaTime;
				// Clamped so the last frame of a leg lands exactly on the next node: with a 3 s
				// leg and 2.95 s accumulated, a 0.1 s frame gives 3 and a fraction of 1.
				accumulatedTime = Mathf.Min (accumulatedTime, recentCameraTrackNode.timeTackToNextNode);
				if(recentCameraTrackNode.nextCameraTrackNode != null)
				{
					TweenCamera (recentCameraTrackNode, recentCameraTrackNode.nextCameraTrackNode, accumulatedTime);
				}
				else
				{
					Debug.LogError("CameraTrackRoute recentCameraTrackNode.nextCameraTrackNode == null");
					SetToCamera(recentCameraTrackNode);
				}

				// The callback runs before accumulatedTime is zeroed, so a callback that restarts
				// the tween begins the next leg from time 0.
				if (accumulatedTime >= recentCameraTrackNode.timeTackToNextNode && recentCameraTrackNode.nextCameraTrackNode != null) {
					recentCameraTrackNode = recentCameraTrackNode.nextCameraTrackNode;
					if (recentCameraTrackNode.stopWhenTweenToHere) {
						inTween = false;	
						if (actionWhenNextStepFinished != null) {
							actionWhenNextStepFinished ();
						}
					}
					accumulatedTime = 0f;
				} 
			}
		}

		#region test
		if (toSimulate) {
			toSimulate = false;
			Init();
			inSimulation = true;
		}
		#endregion
	}

	public void Init(){
		SetToCamera (startCameraTrackNode);
		recentCameraTrackNode = startCameraTrackNode;
	}
	private void SetToCamera(CameraTrackNode targetTrackNode){
		targetTrackNode.SetToCamera ();
	}
	/// <summary>
	/// Interpolates by accumulatedTime/targetTime. On a 3 s leg at 1.5 s, the position is the
	/// midpoint of the two nodes' local positions and the rotation is halfway by Quaternion.Lerp.
	/// </summary>
	private void TweenCamera(CameraTrackNode startNode,CameraTrackNode endNode, float accumulatedTime){
		float targetTime = startNode.timeTackToNextNode;
		Vector3 pos = new Vector3 ( Mathf.Lerp(startNode.transform.localPosition.x, endNode.transform.localPosition.x, accumulatedTime/ targetTime)
		,Mathf.Lerp(startNode.transform.localPosition.y, endNode.transform.localPosition.y, accumulatedTime/ targetTime)
		,Mathf.Lerp(startNode.transform.localPosition.z, endNode.transform.localPosition.z, accumulatedTime/ targetTime));
		Camera.main.transform.localPosition = pos;

		Quaternion rot = Quaternion.Lerp(startNode.transform.localRotation, endNode.transform.localRotation, accumulatedTime/ targetTime);
		Camera.main.transform.localRotation = rot;
	}

	private void NextStep(){
		inTween = true;
	}
	/// <summary>
	/// The callback is not cleared after it fires, so it runs again at every later stop node until
	/// it is replaced.
	/// </summary>
	public void NextStep(System.Action inputActionWhenTweenFinished){
		NextStep ();
		actionWhenNextStepFinished = inputActionWhenTweenFinished;
	}

	public void Stop(){
		inTween = false;
	}

	public void NextBossPoint(System.Action inputActionWhenFindBossPt){
		actionWhenFindBossPtCache = inputActionWhenFindBossPt;
		actionWhenNextStepFinished = NextBossPointImpl;
		NextStep ();
	}

	private void TestActionWhenFindBossPt(){
		Debug.LogError ("TestActionWhenFindBossPt");
	}

	/// <summary>
	/// Runs at each stop node. On a boss node it fires and clears the cached boss callback;
	/// otherwise it re-registers itself and resumes tweening, so stepping continues stop by stop.
	/// </summary>
	private void NextBossPointImpl(){
		Debug.LogError ("NextBossPointImpl");

		if (recentCameraTrackNode.isBossPoint) {
			if(actionWhenFindBossPtCache != null)
			{
				actionWhenFindBossPtCache();
				actionWhenFindBossPtCache = null;
			}
		} else {
			actionWhenNextStepFinished = NextBossPointImpl;
			NextStep();
		}
	}

	#region test func
	/// <summary>
	/// Zeroing the local transform after parenting places the test enemy exactly on the current
	/// spawn point.
	/// </summary>
	private void TestCreateEnemy(){
		testEnemyGO = HelperTools.NewHero ("FallenShaman_F");
				testEnemyGO.GetComponent<Animation> ().Play ("Idle");
				testEnemyGO.transform.parent = GetEnemySpawnPoint ();

				testEnemyGO.transform.localPosition = new Vector3 (0f, 0f, 0f);
				testEnemyGO.transform.localRotation = Quaternion.identity;
				testEnemyGO.transform.localScale = new Vector3 (1f, 1f, 1f);
	}
	#endregion
	/// <summary>
	/// Falls back from the node's spawn point to the node itself, then to this route's transform,
	/// and logs each fallback.
	/// </summary>
	public Transform GetEnemySpawnPoint(){
		if (recentCameraTrackNode != null) {
			if (recentCameraTrackNode.enemySpawnPoint != null) {
				return recentCameraTrackNode.enemySpawnPoint;
			} else {
				Debug.LogWarning("Unexpected Result CameraTrackRoute recentCameraTrackNode.enemySpawnPoint == null name = " + recentCameraTrackNode.name);
				return recentCameraTrackNode.transform;
			}
		} else {
			Debug.LogError("Unexpected Result CameraTrackRoute recentCameraTrackNode == null");
			return this.transform;
		}
	}
}
