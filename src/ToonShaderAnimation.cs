/*
 * Pulses a material's outline colour and width back and forth every frame, with one full cycle per
 * timeThreshold seconds.
 */
using UnityEngine;

public class ToonShaderAnimation : MonoBehaviour {

	public float accumulatedTime;
	public float timeThreshold = 2;
	public Color colorTweenFrom;
	public Color colorTweenTo;
	public Material targetMaterial;
	
	public float outLineWidthTweenFrom;
	public float outLineWidthTweenTo;

	void Update () 
    {
		accumulatedTime += Time.deltaTime;
		if(accumulatedTime > timeThreshold)accumulatedTime -= timeThreshold;
		// A triangle wave from 0 to 1 and back. With a threshold of 2, time 0 gives 0, time 0.5
		// gives 0.5, time 1 gives 1, and time 2 gives 0 again.
		float lerpPercentage = 1 - Mathf.Abs(accumulatedTime/timeThreshold - 0.5f)*2;
		targetMaterial.SetColor("_OutlineColor", new Color(
			Mathf.Lerp(colorTweenFrom.r, colorTweenTo.r, lerpPercentage),
			Mathf.Lerp(colorTweenFrom.g, colorTweenTo.g, lerpPercentage),
			Mathf.Lerp(colorTweenFrom.b, colorTweenTo.b, lerpPercentage),
			Mathf.Lerp(colorTweenFrom.a, colorTweenTo.a, lerpPercentage)
		));
		targetMaterial.SetFloat("_Outline", Mathf.Lerp(outLineWidthTweenFrom, outLineWidthTweenTo, lerpPercentage));
	}

	public void Init(Material inputMaterial, Color from, Color to)
	{
		targetMaterial = inputMaterial;
		colorTweenFrom = from;
		colorTweenTo = to;
		// Init fixes the width range at 0.003 to 0.004, replacing any values set in the inspector.
		outLineWidthTweenFrom = 0.003f;
		outLineWidthTweenTo = 0.004f;
	}
}
