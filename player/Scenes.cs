using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds each scene of the game in code, as Unity's loader does from the scene files: the game's
/// scripts with the inspector values they need, and blank placeholder art.
/// </summary>
public static class Scenes
{
	// The four ways a level is set up, in turn: level 1, 5, 9, ... takes the first.
	static readonly Type[][] setups = {
		new[] { typeof(AndDireksiyondrive), typeof(CarControllerdrive), typeof(CarDamage2), typeof(UI_Games) },
		new[] { typeof(AndDireksiyon), typeof(CarController), typeof(UI_sec) },
		new[] { typeof(CDireksiyondrive), typeof(CarControllerdrive), typeof(UI_Games) },
		new[] { typeof(CDireksiyon), typeof(CarController), typeof(UI_sec) },
	};

	// In build order: "logo" is scene 0.
	public static void Register()
	{
		Engine.AddScene("logo", () => Add(new GameObject("logo"), typeof(Logo)));
		Engine.AddScene("loading", () => Add(new GameObject("loading"), typeof(LoadingScreen)));
		Engine.AddScene("menus", Menus);
		for (int n = 1; n <= 50; n++)
		{
			int level = n;
			Engine.AddScene("level" + n, () => Level(level));
		}
	}

	// Sets a new script's fields as the loader does: styles and arrays are never null, and each
	// texture, object or component field gets its own placeholder, named after the field.
	static Component Add(GameObject gameObject, Type type)
	{
		Component script = gameObject.AddComponent(type);
		foreach (FieldInfo field in type.GetFields())
		{
			if (field.FieldType == typeof(GUIStyle))
				field.SetValue(script, new GUIStyle());
			else if (field.FieldType.IsArray)
				field.SetValue(script, Array.CreateInstance(field.FieldType.GetElementType(), 0));
			else if (field.FieldType == typeof(Texture2D))
				field.SetValue(script, new Texture2D { name = field.Name });
			else if (field.FieldType == typeof(GameObject))
				field.SetValue(script, new GameObject(field.Name));
			else if (typeof(Component).IsAssignableFrom(field.FieldType))
				field.SetValue(script, new GameObject(field.Name).AddComponent(field.FieldType));
		}
		return script;
	}

	// The level buttons in a grid of 10 by 5, level 1 at the top left; each level's unlocked and
	// locked textures share one rectangle.
	static void Menus()
	{
		Component menu = Add(new GameObject("menu"), typeof(MenuLevelLock));
		Add(menu.gameObject, typeof(TamEkranReklam));
		float width = Screen.width / 10f, height = Screen.height / 5f;
		for (int n = 1; n <= 50; n++)
		{
			var rect = new Rect((n - 1) % 10 * width + width * 0.1f, Screen.height - ((n - 1) / 10 + 1) * height + height * 0.1f, width * 0.8f, height * 0.8f);
			foreach (string state in new[] { "Unlocked", "Locked" })
				((GUITexture)typeof(MenuLevelLock).GetField("level" + n + state).GetValue(menu)).pixelInset = rect;
		}
	}

	// A car with its engine sound playing, a box-shaped body and the level's scripts.
	static void Level(int n)
	{
		var car = new GameObject("car");
		car.AddComponent<Rigidbody>();
		car.AddComponent<AudioSource>().Play();
		var body = new GameObject("body");
		body.transform.parent = car.transform;
		var corners = new Vector3[8];
		for (int i = 0; i < 8; i++)
			corners[i] = new Vector3((i & 1) == 0 ? -1 : 1, (i & 2) == 0 ? -0.5f : 0.5f, (i & 4) == 0 ? -2 : 2);
		body.AddComponent<MeshFilter>().mesh = new Mesh { vertices = corners };
		Add(car, typeof(bitti));
		foreach (Type type in setups[(n - 1) % 4])
			Add(car, type);
	}
}
