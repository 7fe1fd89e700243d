/*
 * Sets the render queue of the shared material on every Renderer under this object, including its
 * own, on Start and then each frame, or only once during play when runOnlyOnce is set.
 */
using UnityEngine;

public class ChangeEffectRenderQueue : MonoBehaviour {
	public bool runOnlyOnce;
	public int renderQueue = 3000;

	void Start()
	{
		Update();
	}

	// Update is called once per frame
	void Update () 
	{
		Renderer[] rendererList = GetComponentsInChildren<Renderer>();

		for (int index = 0; index < rendererList.Length; index ++)
		{
			if (rendererList[index] != null && rendererList[index].sharedMaterial != null)
			{
				// Writing sharedMaterial changes the material that every renderer sharing it uses,
				// not only this renderer's.
				rendererList[index].sharedMaterial.renderQueue = renderQueue;
			}
		}
		if (runOnlyOnce && Application.isPlaying)
		{
			enabled = false;			
		}
	}
}
