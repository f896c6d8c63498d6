// The start: does the engine's part, and clicks the button that each line typed names.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program {
	public static void Main(string[] args){
		// The optional first argument is the language ID; int.Parse throws if it is not a number.
		Begin(Build(args.Length > 0 ? int.Parse(args[0]) : 0));
		// Starting with an empty line prints the opening state before any click; ReadLine returns
		// null at end of input, which ends the loop.
		for(string line = ""; line != null; line = Console.ReadLine()){
			if(line.Trim() != ""){
				Click(line.Trim());
			}
			Console.WriteLine(PlayGame.Play.wordText.text + "  " + string.Join(" ", Shown()));
		}
	}

	public static MonoBehaviour[] Build(int languageID){
		// The scene list is static, so clearing it stops a repeated Build from finding objects
		// left from an earlier one.
		GameObject.ClearScene();
		PlayerPrefs.SetInt("languageID", languageID);
		HangmanController hangman = new GameObject("HangmanController").AddComponent<HangmanController>();
		// Each public GameObject field gets an object tagged Part and named after the field, which
		// Shown lists while it is active.
		foreach(FieldInfo part in typeof(HangmanController).GetFields().Where(f => f.FieldType == typeof(GameObject))){
			part.SetValue(hangman, new GameObject(part.Name, null, "Part"));
		}
		Keyboard keys = new GameObject("Keyboard").AddComponent<Keyboard>();
		keys.keyboard_English = Layout(keys, "keyboard_English", "");
		keys.keyboard_Germany = Layout(keys, "keyboard_Germany", "ÄÖÜß");
		PlayGame play = new GameObject("PlayGame").AddComponent<PlayGame>();
		play.wordText = new GameObject("Word").AddComponent<Text>();
		GameServices services = new GameObject("GameServices").AddComponent<GameServices>();
		AddButton("showLeaderBoard", null, services.showLeaderBoard);
		AddButton("submitScoreLeaderBoard", null, services.submitScoreLeaderBoard);
		return new MonoBehaviour[]{hangman, keys, play, services};
	}

	static GameObject Layout(Keyboard keys, string name, string umlauts){
		GameObject layout = new GameObject(name);
		foreach(char c in "ABCDEFGHIJKLMNOPQRSTUVWXYZ" + umlauts){
			// A to Z call keyA to keyZ; an umlaut calls by its place in ÄÖÜß, so Ö gives keyO_Ger.
			string handler = c <= 'Z' ? "key" + c : "key" + "AOUB"["ÄÖÜß".IndexOf(c)] + "_Ger";
			AddButton(c.ToString(), layout, (Action)Delegate.CreateDelegate(typeof(Action), keys, handler), "Key");
		}
		return layout;
	}

	static void AddButton(string name, GameObject parent, Action onClick, string tag = null){
		new GameObject(name, parent, tag).AddComponent<Button>().onClick = onClick;
	}

	public static void Begin(MonoBehaviour[] scripts){
		foreach(string message in new[]{"Awake", "Start"}){
			foreach(MonoBehaviour script in scripts){
				// All Awake calls come before any Start, so statics such as PlayGame.Play are set
				// first; scripts lacking the non-public method are skipped.
				script.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(script, null);
			}
		}
	}

	public static void Click(string name){
		// Retries in upper case so a finds key A; only active objects are found, so keys of a
		// hidden layout count as missing.
		Button button = (GameObject.Find(name) ?? GameObject.Find(name.ToUpper()))?.GetComponent<Button>();
		if(button == null){
			Console.WriteLine("No button " + name);
		}else if(button.interactable){
			button.onClick();
		}
	}

	public static string[] Shown() => GameObject.FindGameObjectsWithTag("Part").Select(p => p.name).ToArray();
}
