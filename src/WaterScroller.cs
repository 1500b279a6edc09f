/*
 * Scrolls the renderer's main texture with elapsed time, horizontally at a tenth of the vertical
 * rate.
 */
using System;
using UnityEngine;

[Serializable]
public class WaterScroller : MonoBehaviour
{
	public float scrollSpeed = 0.1f;

	public virtual void Update()
	{
		float offset = 0f;
		if (GetComponent<Renderer>().material.shader.isSupported)
		{
			offset = Time.time * scrollSpeed;
		}
		// Sets the shared material; at 20 s and speed 0.1 the offset is (0.2, 2).
		GetComponent<Renderer>().sharedMaterial.SetTextureOffset("_MainTex", new Vector2(offset / 10f, offset));
	}
}
