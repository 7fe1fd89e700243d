/*
 * Applies renderQueue to the shared material of this object's own Renderer, on Start and then
 * every frame, until runOnlyOnce disables the component in play mode.
 */
using UnityEngine;

public class ChangeSingleEffectRenderQueue : MonoBehaviour {
public bool runOnlyOnce;
public int renderQueue = 3000;
	
	void Start()
	{
		Update();
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (GetComponent<Renderer>() != null && GetComponent<Renderer>().sharedMaterial != null)
		{
			GetComponent<Renderer>().sharedMaterial.renderQueue = renderQueue;
		}
		if (runOnlyOnce && Application.isPlaying)
		{
			enabled = false;			
		}
	}
}
