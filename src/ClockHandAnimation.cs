/*
 * Turns a clock hand in discrete ticks. DefineProperty splits one full turn of roundTime seconds
 * into step ticks, and Update adds one tick of negative Z rotation each time a tick's time has
 * passed. StartAnimation can resume partway through a turn from the milliseconds already elapsed.
 */
using UnityEngine;

public class ClockHandAnimation : MonoBehaviour {

	bool inAnimation;
	float accumulatedTime;
	float accumulatedRotationZ;
	float stepRotationDelta;
	float stepTimeCache;


	// Update is called once per frame
	public void Update () {
		if (inAnimation) {
			accumulatedTime += Time.deltaTime;

			// At most one tick advances per frame, and the leftover time carries over to the next
			// frame.
			if(accumulatedTime >= stepTimeCache)
			{
				accumulatedTime -= stepTimeCache;
				accumulatedRotationZ += stepRotationDelta;
				transform.localRotation = Quaternion.Euler(0,0,accumulatedRotationZ);
			}

		}
		if (toTest) {
			toTest = false;
			StartAnimation(inputRoundTime , inputStep);

		}
	}

	//reset:rotation change to 0 accumulatedTime=0
	public void ResetAnimation(){
		transform.localRotation = Quaternion.Euler(Vector3.zero);
		accumulatedTime = 0;
		accumulatedRotationZ = 0;
	}

	//reset:accumulatedTime=time left within the current step, rotation follows the elapsed steps
	public void ResetAnimation(float inputAccumulatedTime){
		// With roundTime 60 and step 60, each tick is 1 s and -6°. An input of 125.5 s gives 125
		// ticks, 0.5 s carried over and a rotation of -750°.
		int roundTime = (int)(inputAccumulatedTime/stepTimeCache);
		float realAccumulatedTime = inputAccumulatedTime - stepTimeCache * roundTime;

		accumulatedTime = realAccumulatedTime;
		accumulatedRotationZ = stepRotationDelta * roundTime;
		transform.localRotation = Quaternion.Euler(0,0,accumulatedRotationZ);
	}

	public void StartAnimation(float roundTime , int step){
		StartAnimation(roundTime , step , 0);
	}

	public void StartAnimation(float roundTime , int step , long accumulatedTime){

		DefineProperty(roundTime , step);

		// Milliseconds are converted to seconds here. DefineProperty has to run first because the
		// reset divides by stepTimeCache.
		ResetAnimation(accumulatedTime / 1000f);
		inAnimation = true;
	}

	public void DefineProperty(float roundTime , int step){
		stepTimeCache = roundTime / step;
		stepRotationDelta = - 360f / step;
	}

	public void Pause(){
		inAnimation = false;
	}

	public void Resume(){
		inAnimation = true;
	}


	//test
	public bool toTest;
	public float inputRoundTime;
	public int inputStep;
}
