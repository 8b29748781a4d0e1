using System;
using UnityEngine;

// Does Unity's part for one scene. Arguments: lose, win or both, then the tap's x y (none: no tap).
public class example {

	// Wires a scene as the inspector would; the skin's art is missing, so its styles are blank.
	public static gamecore scene(int level) {
		Application.loadedLevel = level;
		Application.loadedLevelName = "level" + level;
		var skin = new GUISkin { customStyles = new GUIStyle[15] };
		for (int i = 0; i < 15; i++)
			skin.customStyles[i] = new GUIStyle { name = i.ToString() };
		var core = new gamecore { toch = new GameObject(), myskin = skin, mypause = new pause() };
		core.SendMessage("Start");
		return core;
	}

	static void Main(string[] args) {
		var core = scene(1);
		gamecore.gameover = args[0] is "lose" or "both";
		gamecore.gamesucess = args[0] is "win" or "both";
		if (args.Length > 2)
			GUI.tap = (float.Parse(args[1]), float.Parse(args[2]));
		// Unity calls OnGUI for the tap's event, then again to repaint.
		core.SendMessage("OnGUI");
		core.SendMessage("OnGUI");
		print(core);
		if (Application.requested is int level) {
			Application.requested = null;
			print(scene(level));
		}
	}

	static void print(gamecore core) {
		Console.WriteLine($"{Application.loadedLevelName}: timeScale {Time.timeScale}, audio paused {AudioListener.pause}, gameover {gamecore.gameover}, gamesucess {gamecore.gamesucess}, touch {core.toch.activeSelf}, escape {core.mypause.escape}, showpasue {core.mypause.showpasue}, PlayerPrefs {PlayerPrefs.GetInt(Application.loadedLevelName)}, level asked {Application.requested}");
	}
}
