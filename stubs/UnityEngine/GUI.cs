// A plain stand-in for the Unity engine: the immediate-mode GUI. Each draw is kept in Engine.Draws,
// in screen pixels (y down), with the rotation and alpha it was drawn with.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class GUI
	{
		public static Matrix4x4 matrix;
		public static Color color = Color.white;
		public static int depth;
		public static GUISkin skin = new GUISkin();
		private static Vector2 offset;
		private static readonly Stack<Vector2> groups = new Stack<Vector2>();
		// Whether a button took this frame's click; the engine clears it once a frame.
		internal static bool used;

		// Each behaviour's OnGUI starts with no group open and the default matrix and color.
		internal static void BeginOnGUI()
		{
			matrix = new Matrix4x4();
			color = Color.white;
			offset = Vector2.zero;
			groups.Clear();
		}

		public static void DrawTexture(Rect position, Texture2D image)
		{
			Draw("texture", image?.name, position);
		}

		public static void Box(Rect position, string text, GUIStyle style)
		{
			Draw("box", text, position);
		}

		// Clicked when button 0 went down inside it this frame; the first button under the click
		// takes it.
		public static bool Button(Rect position, Texture2D image, GUIStyle style)
		{
			Rect rect = Draw("button", image?.name, position);
			if (used || !Input.mouseButtonDown || !rect.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)))
				return false;
			return used = true;
		}

		public static void BeginGroup(Rect position)
		{
			groups.Push(offset);
			offset = offset + new Vector2(position.x, position.y);
		}

		public static void EndGroup()
		{
			offset = groups.Pop();
		}

		static Rect Draw(string kind, string what, Rect position)
		{
			var rect = new Rect(position.x + offset.x, position.y + offset.y, position.width, position.height);
			string draw = kind + " " + what + " " + rect;
			if (matrix.rotation != 0)
				draw += FormattableString.Invariant($" turned {matrix.rotation:0.#}");
			if (color.a < 1)
				draw += FormattableString.Invariant($" alpha {color.a:0.##}");
			Engine.Draws.Add(draw);
			return rect;
		}
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			GUI.matrix.rotation += angle;
		}
	}

	public enum FontStyle
	{
		Normal,
		Bold
	}

	public class GUIStyle
	{
		public int fontSize;
		public FontStyle fontStyle;
	}

	public class GUISkin
	{
		public GUIStyle box = new GUIStyle();
	}
}
