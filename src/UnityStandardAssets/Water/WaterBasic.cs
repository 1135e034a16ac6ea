/*
 * Scrolls the water waves every frame, including in the editor, by writing a wrapped offset into
 * the renderer's shared material. Every renderer that uses that material sees the change.
 */
using UnityEngine;

namespace UnityStandardAssets.Water
{
	[ExecuteInEditMode]
	public class WaterBasic : MonoBehaviour
	{
		void Update ()
		{
			var renderer = GetComponent<Renderer> ();
			if (!renderer) // a little bit paranoid .. but ...
				return;

			Material mtl = renderer.sharedMaterial;
			if (!mtl)
				return;

			Vector4 waveSpeed = mtl.GetVector ("WaveSpeed");
			float waveScale = mtl.GetFloat ("_WaveScale");
			// For example, at 20 seconds t is 1; with a WaveSpeed x of 19 and a scale of 0.1 the
			// offset is 1.9, and Repeat wraps it to 0.9.
			float t = (Time.time / 20.0f);
			Vector4 offsetClamped = waveSpeed * (t * waveScale);
			Vector4 offsetVector = new Vector4 (Mathf.Repeat (offsetClamped.x, 1.0f), Mathf.Repeat (offsetClamped.y, 1.0f),
				Mathf.Repeat (offsetClamped.z, 1.0f), Mathf.Repeat (offsetClamped.w, 1.0f));

			mtl.SetVector ("_WaveOffset", offsetVector);


		}
	}
}
