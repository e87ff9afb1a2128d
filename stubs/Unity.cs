// Plain stand-ins for the Unity engine, NGUI's UISlider and the car physics package: no rendering, no physics.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
	}

	public class GameObject {
		static List<GameObject> scene = new List<GameObject>();
		string name;
		bool active = true;
		/// <summary>
		/// Only one component is kept: AddComponent replaces it, unlike Unity, which keeps them
		/// all.
		/// </summary>
		MonoBehaviour component;

		public GameObject(string name) {
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name) {
			return scene.FindLast(o => o.active && o.name == name);
		}

		public T AddComponent<T>() where T : MonoBehaviour, new() {
			component = new T();
			typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
			return (T)component;
		}

		public T GetComponent<T>() where T : MonoBehaviour {
			return component as T;
		}

		public void SetActive(bool value) {
			active = value;
		}
	}

	public class Time {
		/// <summary>
		/// This is settable here; in Unity, deltaTime is read-only and set by the engine.
		/// </summary>
		public static float deltaTime;
	}

	public struct Vector2 {
		public float x, y;
	}
}

public class UISlider : UnityEngine.MonoBehaviour {
	float v;

	public float value {
		get { return v; }
		set { v = Math.Clamp(value, 0, 1); }
	}
}

public class Drivetrain {
	public int gear = 2;
}

public abstract class CarController : UnityEngine.MonoBehaviour {
	public Drivetrain drivetrain = new Drivetrain();
	public float throttle, brake, steering;

	protected abstract void GetInput(out float throttleInput, out float brakeInput, out float steerInput, out float handbrakeInput, out float clutchInput, out bool startEngineInput, out int targetGear);

	public void Update() {
		GetInput(out throttle, out brake, out steering, out _, out _, out _, out drivetrain.gear);
	}
}
