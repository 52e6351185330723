// A stand-in for the Unity engine, not the engine: only the members that the scripts, the start and
// the tests use. It keeps real state (which objects are active, which component sits on which
// object, whether a source is playing); in place of a speaker, an AudioSource writes one line to the
// console for each sound it is told to make or stop.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class GameObject {
		public string name;
		public bool active = true;
		readonly List<Component> components = new List<Component>();
		public GameObject (string name) {
			this.name = name;
		}
		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		public T GetComponent<T> () where T : Component {
			foreach (Component component in components) {
				if (component is T found) {
					return found;
				}
			}
			return null;
		}
	}
	public class Component {
		public GameObject gameObject;
		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}
	public class MonoBehaviour : Component {
	}
	public class AudioClip {
		public string name;
		public AudioClip (string name) {
			this.name = name;
		}
	}
	public class AudioSource : Component {
		public AudioClip clip;
		public bool isPlaying;
		public void PlayOneShot (AudioClip clip) {
			Console.WriteLine(gameObject.name + ": plays " + clip.name + " now");
		}
		public void Play () {
			isPlaying = true;
			Console.WriteLine(gameObject.name + ": plays " + clip.name + " now");
		}
		/// <summary>The delay is in samples at a 44.1 kHz reference rate.</summary>
		public void Play (ulong delay) {
			isPlaying = true;
			Console.WriteLine(gameObject.name + ": plays " + clip.name + " in " + delay / 44100.0 + " s (" + delay + " samples)");
		}
		public void Stop () {
			isPlaying = false;
			Console.WriteLine(gameObject.name + ": stops " + clip.name);
		}
	}
	public static class Application {
		public static event Action quitting;
		public static void Quit () {
			quitting?.Invoke();
		}
	}
}
