// A plain stand-in for the Unity engine: game objects, their components and the scripts' base classes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		private bool activeSelf = true;

		// Created in the scene that is loading or loaded, as in Unity.
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.Objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public bool active
		{
			get { return activeSelf; }
			set { SetActive(value); }
		}

		public void SetActive(bool value)
		{
			if (value != activeSelf)
				Engine.Kept.Add((value ? "on: " : "off: ") + name);
			activeSelf = value;
		}

		public static GameObject Find(string name)
		{
			return Engine.Objects.Find(o => o.name == name && o.activeInHierarchy);
		}

		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponentsInChildren<T>() where T : Component
		{
			return components.OfType<T>().Concat(transform.children.SelectMany(c => c.gameObject.GetComponentsInChildren<T>())).ToArray();
		}

		// Calls the method on each enabled behaviour of an active object, as the physics does with
		// OnCollisionEnter and OnTriggerEnter.
		public void SendMessage(string methodName, object value)
		{
			if (!activeInHierarchy)
				return;
			foreach (Behaviour behaviour in components.OfType<Behaviour>().ToArray())
				if (behaviour.enabled)
					Engine.Invoke(behaviour, methodName, value);
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		public T[] GetComponentsInChildren<T>() where T : Component
		{
			return gameObject.GetComponentsInChildren<T>();
		}
	}

	// Keeps its place relative to its parent, so children follow the object they belong to.
	public class Transform : Component
	{
		private Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		private Vector3 localPosition;
		private Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		// Its parents' scales times its own.
		public Vector3 lossyScale { get { return parent == null ? localScale : Vector3.Scale(parent.lossyScale, localScale); } }

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				parentTransform?.children.Add(this);
				position = p;
				rotation = r;
			}
		}

		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.position + parent.rotation * localPosition; }
			set { localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position); }
		}

		public Quaternion rotation
		{
			get { return parent == null ? localRotation : parent.rotation * localRotation; }
			set { localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value; }
		}

		// Both in the object's own space, as Unity's defaults are.
		public void Translate(Vector3 translation)
		{
			position = position + rotation * translation;
		}

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print(object message)
		{
			Engine.Kept.Add("print: " + message);
		}

		public void StartCoroutine(string methodName)
		{
			StartCoroutine((IEnumerator)Engine.Invoke(this, methodName, null));
		}

		public void StartCoroutine(IEnumerator routine)
		{
			Engine.StartCoroutine(this, routine);
		}
	}

	public enum RigidbodyConstraints
	{
		FreezePositionZ = 8
	}

	public class Rigidbody : Component
	{
		public RigidbodyConstraints constraints;
	}

	public class AudioSource : Behaviour
	{
		private bool playing;

		public void Play()
		{
			playing = true;
			Engine.Kept.Add("sound: " + gameObject.name);
		}

		public void Stop()
		{
			if (playing)
				Engine.Kept.Add("sound stopped: " + gameObject.name);
			playing = false;
		}
	}

	public class Collider : Component
	{
	}

	public struct ContactPoint
	{
		public Vector3 point;
		public Vector3 normal;
	}

	// Built by the host, which plays the physics' part.
	public class Collision
	{
		public Vector3 relativeVelocity;
		public ContactPoint[] contacts;
	}

	public class Mesh
	{
		private Vector3[] points = new Vector3[0];

		// A copy each way, as in Unity.
		public Vector3[] vertices
		{
			get { return (Vector3[])points.Clone(); }
			set { points = (Vector3[])value.Clone(); }
		}

		// Bounds serve only the renderer's culling, and no renderer runs here.
		public void RecalculateBounds()
		{
		}
	}

	public class MeshFilter : Component
	{
		public Mesh mesh;
	}

	public class Texture2D
	{
		public string name;
	}

	// A texture drawn on the screen at pixelInset (screen pixels, y up).
	public class GUITexture : Behaviour
	{
		public Rect pixelInset;

		public Rect GetScreenRect()
		{
			return pixelInset;
		}
	}
}
