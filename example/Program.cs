// The start: does the engine's part. It builds the scene's objects in code, then reads standard
// input a line at a time, each line naming an object and its button ("menu klarnet", "nota Do"),
// and calls that button's method, until quit2 ends the player or the input ends.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program {
	public static int Main () {
		Dictionary<string, MonoBehaviour> scene = Scene();
		bool quit = false;
		Action onQuit = () => quit = true;
		Application.quitting += onQuit;
		string line;
		while (!quit && (line = Console.ReadLine()) != null) {
			string answer = Click(scene, line);
			if (answer != null && !quit) {
				Console.WriteLine(answer);
			}
		}
		Application.quitting -= onQuit;
		return 0;
	}
	/// <summary>
	/// The menu with its 11 objects (the menu shown, the panels and dialogs hidden), the notes with a
	/// clip for each of Nota's fields, and the rhythm, each source with a clip of its own.
	/// </summary>
	public static Dictionary<string, MonoBehaviour> Scene () {
		Anamenu menu = new GameObject("menu").AddComponent<Anamenu>();
		string[] shown = { "menu_obj", "quit_obj", "ayarlar_obj", "gec_obj" };
		foreach (FieldInfo field in Fields<GameObject>(typeof(Anamenu))) {
			GameObject obj = new GameObject(field.Name);
			obj.active = shown.Contains(field.Name);
			field.SetValue(menu, obj);
		}
		Nota nota = Source("nota").AddComponent<Nota>();
		foreach (FieldInfo field in Fields<AudioClip>(typeof(Nota))) {
			field.SetValue(nota, new AudioClip(field.Name));
		}
		ritim ritim = Source("ritim").AddComponent<ritim>();
		return new Dictionary<string, MonoBehaviour> { { "menu", menu }, { "nota", nota }, { "ritim", ritim } };
	}
	/// <summary>Calls the button a line names; after a menu button, answers with the objects shown.</summary>
	public static string Click (Dictionary<string, MonoBehaviour> scene, string line) {
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		MethodInfo button = null;
		if (words.Length == 2 && scene.TryGetValue(words[0], out MonoBehaviour script)) {
			button = script.GetType().GetMethod(words[1], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
		}
		if (button == null) {
			return "no such object or button: " + line;
		}
		button.Invoke(scene[words[0]], null);
		return scene[words[0]] is Anamenu menu ? "shown: " + string.Join(" ", Shown(menu)) : null;
	}
	public static IEnumerable<string> Shown (Anamenu menu) {
		return Fields<GameObject>(typeof(Anamenu)).Select(field => (GameObject)field.GetValue(menu)).Where(obj => obj.active).Select(obj => obj.name);
	}
	static IEnumerable<FieldInfo> Fields<T> (Type type) {
		return type.GetFields().Where(field => field.FieldType == typeof(T));
	}
	static GameObject Source (string name) {
		GameObject obj = new GameObject(name);
		obj.AddComponent<AudioSource>().clip = new AudioClip(name + "_clip");
		return obj;
	}
}
