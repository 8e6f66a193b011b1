// Stand-in for the Unity engine: the immediate GUI and the GUI elements. The renderer is not rebuilt:
// drawing draws nothing, but buttons and GUITextures answer taps at their screen rects.
namespace UnityEngine
{
	public static class GUI
	{
		public static Matrix4x4 matrix;

		// True in the frame of a click inside the rect (GUI coordinates: y down from the top)
		public static bool Button (Rect position, string text, GUIStyle style)
		{
			return Input.GetMouseButtonDown(0) && position.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y));
		}

		public static void DrawTexture (Rect position, Texture image)
		{
		}
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot (float angle, Vector2 pivotPoint)
		{
		}
	}

	public class GUIStyle
	{
		public int fontSize;
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public int fontSize;
	}

	public class GUITexture : Behaviour
	{
		// Screen pixels, origin bottom-left
		public Rect pixelInset;

		public bool HitTest (Vector3 screenPosition)
		{
			return pixelInset.Contains(new Vector2(screenPosition.x, screenPosition.y));
		}
	}

	// Art is not loaded: a blank texture
	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}
}
