/*
 * Runs the rounds: newWord picks a word for the stored language (1 German, any other value
 * English), resets keyboard and figure, and masks the word; checkInput then reveals the letter or
 * punishes, and starts a new word after a loss or a solved word.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayGame : MonoBehaviour {
	public static PlayGame Play;
	public Text wordText;
	public string[] words_English = {"HANGMAN", "KEYBOARD", "LETTER", "PUZZLE"};
	public string[] words_Germany = {"KÄSE", "MÖWE", "BRÜCKE", "STRAßE"};
	private string word;
	private int score;

	void Awake(){
		Play = this;
	}

	void Start(){
		newWord();
	}

	void newWord(){
		string[] words = PlayerPrefs.GetInt("languageID") == 1 ? words_Germany : words_English;
		word = words[new System.Random().Next(words.Length)];
		Keyboard.keyboard.setKeyboard_Language();
		Keyboard.keyboard.setAllKeyboardON();
		HangmanController.Hangman.reset();
		wordText.text = new string('_', word.Length);
	}

	public void checkInput(string s){
		if(!word.Contains(s)){
			HangmanController.Hangman.punish();
			if(HangmanController.Hangman.isDead()){
				Debug.Log("The word was " + word);
				score = 0;
				newWord();
			}
			return;
		}

		char[] shown = wordText.text.ToCharArray();
		for(int i = 0; i < word.Length; i++){
			// Only the first character of s is revealed, so B in ABBA gives _BB_.
			if(word[i] == s[0]){
				shown[i] = s[0];
			}
		}
		wordText.text = new string(shown);

		if(wordText.text == word){
			score++;
			// The stored best only rises.
			if(score > PlayerPrefs.GetInt("highScore")){
				PlayerPrefs.SetInt("highScore", score);
			}
			newWord();
		}
	}
}
