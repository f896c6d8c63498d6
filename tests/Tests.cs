/*
 * Drives the game through Program as a player would: each test rebuilds the scene with one word
 * per language, clicks keys by name and checks the masked word, visible Part names, stored scores
 * and console output captured into a writer.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class: the scene is static.
public class Tests {
	StringWriter output = new StringWriter();

	void Start(int languageID){
		Console.SetOut(output);
		MonoBehaviour[] scripts = Program.Build(languageID);
		PlayGame play = (PlayGame)scripts[2];
		// Replaced before Begin because Start picks the word; one word per list makes every round
		// predictable.
		play.words_English = new[]{"ABBA"};
		play.words_Germany = new[]{"BÄR"};
		Program.Begin(scripts);
	}

	static void Click(string keys){
		foreach(char key in keys){
			Program.Click(key.ToString());
		}
	}

	[Fact]
	public void RightLetterShowsEverywhereAndDisablesItsKey(){
		Start(0);
		Click("BCC");
		Assert.Equal("_BB_", PlayGame.Play.wordText.text);
		Assert.False(GameObject.Find("B").GetComponent<Button>().interactable);
		Assert.Equal(new[]{"pillars1"}, Program.Shown());
	}

	[Fact]
	public void TheNinthWrongLetterLosesTheWordAndTheScore(){
		PlayerPrefs.SetInt("highScore", 0);
		Start(0);
		// AB wins the first word (score 1); C to K lose the next one.
		Click("ABCDEFGHIJ");
		Assert.Equal(8, Program.Shown().Length);
		Assert.DoesNotContain("rightFoot", Program.Shown());
		Click("K");
		Assert.Contains("ABBA", output.ToString());
		Assert.Empty(Program.Shown());
		Assert.True(GameObject.Find("C").GetComponent<Button>().interactable);
		Click("AB");
		Assert.Equal(1, PlayerPrefs.GetInt("highScore"));
	}

	[Fact]
	public void SolvedWordsSaveABeatenHighScoreForTheLeaderboard(){
		PlayerPrefs.SetInt("highScore", 2);
		Start(0);
		Click("AB");
		Assert.Equal(2, PlayerPrefs.GetInt("highScore"));
		Click("ABAB");
		Assert.Equal(3, PlayerPrefs.GetInt("highScore"));
		Program.Click("submitScoreLeaderBoard");
		Program.Click("showLeaderBoard");
		// Expects score 3 to be recorded, which UM_GameServiceManager does only after Connect has
		// been called.
		Assert.EndsWith("Leaderboard YOUR_LEADERBOARD_ID: 3\nLeaderboards: YOUR_LEADERBOARD_ID 3\n", output.ToString());
	}

	[Fact]
	public void LanguageOneShowsGermanWithUmlautsAndAnyOtherEnglish(){
		Start(1);
		Assert.Null(GameObject.Find("keyboard_English"));
		Click("Ä");
		Assert.Equal("_Ä_", PlayGame.Play.wordText.text);
		// Language 7 falls back to English: ABBA masks as four underscores, and the German keys
		// are not active.
		Start(7);
		Assert.Null(GameObject.Find("Ä"));
		Assert.Equal("____", PlayGame.Play.wordText.text);
	}
}
