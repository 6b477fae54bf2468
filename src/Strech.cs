/*
 * Replaces the main camera's projection with a fixed orthographic box at scene start, so each
 * scene shows the same world extents whatever the screen shape.
 */
using UnityEngine;

public class Strech : MonoBehaviour 
{
	void Start()
	{
		Camera.main.projectionMatrix = Matrix4x4.Ortho(-0.748f, 0.748f, -1.1f, 1.1f, camera.nearClipPlane, camera.farClipPlane);
		// The scene checks below overwrite the default set just above. Each of their boxes keeps a
		// 3:4 half-width to half-height ratio, such as 6 by 8 or 367.5 by 490.
		if (Application.loadedLevelName == "CarRacing" || Application.loadedLevelName == "Flappy")
		{
			Camera.main.projectionMatrix = Matrix4x4.Ortho(-6f, 6f, -8f, 8f, camera.nearClipPlane, camera.farClipPlane);
		}
		if (Application.loadedLevelName == "Bubble")
		{
			Camera.main.projectionMatrix = Matrix4x4.Ortho(-367.5f, 367.5f, -490f, 490f, camera.nearClipPlane, camera.farClipPlane);
		}
		if(Application.loadedLevelName == "FallDown" || Application.loadedLevelName == "Jumper")
		{
			Camera.main.projectionMatrix = Matrix4x4.Ortho(-7.5f, 7.5f, -10f, 10f, camera.nearClipPlane, camera.farClipPlane);
		}
		if(Application.loadedLevelName == "InfiniteCar")
		{
			Camera.main.projectionMatrix = Matrix4x4.Ortho(-4.5f, 4.5f, -6f, 6f, camera.nearClipPlane, camera.farClipPlane);
		}
	}
}
