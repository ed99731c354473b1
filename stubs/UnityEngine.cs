// Stand-in for Unity's engine and player: only what src/coding.cs calls, and a terminal player that starts it.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.UI;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;
	}

	public class GameObject {
		public static List<GameObject> scene = new List<GameObject> ();
		string name;
		bool active = true;
		object[] components;

		public GameObject (string name, params object[] components){
			this.name = name;
			this.components = components;
			scene.Add (this);
		}

		// skips inactive objects, as Unity's does
		public static GameObject Find (string name) => scene.Find (o => o.active && o.name == name);

		public void SetActive (bool value) => active = value;

		/// <summary>
		/// Searches only the components passed to the constructor, in that order; unlike Unity,
		/// there is no child hierarchy to walk.
		/// </summary>
		public T GetComponentInChildren<T> () => (T) Array.Find (components, c => c is T);
	}

	// Starts coding.cs, updates it a frame a line and clicks the shown button that the line names.
	public class Player {
		coding story = new coding ();

		public Player (){
			GameObject.scene.Clear ();
			story.text = new Text ();
			story.butttonA = Make ("ButtonA");
			story.buttonB = Make ("ButtonB");
			story.buttonC = Make ("ButtonC");
			Call ("Start");
		}

		static Button Make (string name){
			Button button = new Button ();
			button.gameObject = new GameObject (name, button, new Text ());
			return button;
		}

		void Call (string method) => typeof (coding).GetMethod (method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (story, null);

		public string Frame (){
			Call ("Update");
			string shown = story.text.text;
			foreach (char letter in "ABC") {
				GameObject found = GameObject.Find ("Button" + letter);
				if (found != null)
					shown += "\n" + found.GetComponentInChildren<Text> ().text;
			}
			return shown;
		}

		public void Click (string letter) => GameObject.Find ("Button" + letter.ToUpper ())?.GetComponentInChildren<Button> ().onClick.Invoke ();

		public static void Main (){
			Player player = new Player ();
			for (string line = ""; line != null; line = Console.ReadLine ()) {
				player.Click (line);
				Console.WriteLine (player.Frame ());
			}
		}
	}
}

namespace UnityEngine.UI {
	public class Text {
		public string text;
	}

	public class Button : MonoBehaviour {
		public ButtonClickedEvent onClick = new ButtonClickedEvent ();
	}

	public class ButtonClickedEvent {
		public Action listeners;

		public void AddListener (Action call) => listeners += call;

		public void RemoveAllListeners () => listeners = null;

		/// <summary>
		/// Calls only listeners added with AddListener; Unity's UnityEvent also calls listeners set
		/// up in the editor.
		/// </summary>
		public void Invoke () => listeners?.Invoke ();
	}
}
