/*
 * On-screen letter keyboard. Each key handler passes its letter to checkKey, which disables that
 * button and forwards the letter to PlayGame.Play.checkInput. setKeyboard_Language picks the
 * layout from the saved languageID, and setAllKeyboardON re-enables every button tagged Key.
 */
using UnityEngine;
using UnityEngine.UI;


public class Keyboard : MonoBehaviour {

	public static Keyboard keyboard;
	
	public  GameObject AllKeyInput;

	public GameObject keyboard_English;
	public GameObject keyboard_Germany;
	public GameObject keyboard_French;
	
	public GameObject[] allKeyArray;
	
	
	
	void Awake()
	{
		keyboard=this;
	}
	
	
	public void setKeyboard_Language()
	{
		keyboard_English.SetActive(false);
		keyboard_Germany.SetActive(false);

		// Any other value, including an unset key that reads as 0, shows the English layout.
		switch(PlayerPrefs.GetInt("languageID"))
		{
		case 0:
			keyboard_English.SetActive(true);
			break;
		case 1:
			keyboard_Germany.SetActive(true);
			break;
		default:
			keyboard_English.SetActive(true);
			break;
		}

	}
	
	
	public void setAllKeyboardON()
	{
		// FindGameObjectsWithTag returns only active objects, so keys in a hidden layout are not
		// re-enabled here.
		allKeyArray = GameObject.FindGameObjectsWithTag("Key");
		
		foreach(GameObject findkey in allKeyArray)
		{
			
			findkey.GetComponent<Button>().interactable = true;
		}
		
		
	}
	
	public void checkKey(string s ) 
	{
		
		// The key is found by object name, so each key object must be named exactly its letter
		// string. Find returns null if no active object matches, and the next line would then
		// throw.
		AllKeyInput= GameObject.Find(s);
		// Disabling the button before checking the guess stops the same letter from being entered
		// twice.
		AllKeyInput.GetComponent<Button>().interactable = false;
		
		
		PlayGame.Play.checkInput(s);
		
	}
	
	public void keyA()
	{
		
		checkKey("A");
		
	}
	
	public void keyB()
	{
		checkKey("B");
		
	}
	
	public void keyC()
	{
		checkKey("C");
	}
	
	
	public void keyD()
	{
		checkKey("D");
	}
	
	public void keyE()
	{
		checkKey("E");
	}
	
	public void keyF()
	{
		checkKey("F");
	}
	
	public void keyG()
	{
		checkKey("G");
	}
	
	public void keyH()
	{
		checkKey("H");
	}
	
	public void keyI()
	{
		checkKey("I");
	}
	
	public void keyJ()
	{
		checkKey("J");
	}
	
	public void keyK()
	{
		checkKey("K");
	}
	
	public void keyL()
	{
		checkKey("L");
	}
	
	public void keyN()
	{
		checkKey("N");
	}
	
	public void keyM()
	{
		checkKey("M");
	}
	
	public void keyO()
	{
		checkKey("O");
	}
	
	public void keyP()
	{
		checkKey("P");
	}
	
	public void keyQ()
	{
		checkKey("Q");
	}
	
	public void keyR()
	{
		checkKey("R");
	}
	
	public void keyS()
	{
		checkKey("S");
	}
	
	public void keyT()
	{
		checkKey("T");
	}
	
	public void keyU()
	{
		checkKey("U");
	}
	
	public void keyV()
	{
		checkKey("V");
	}
	
	public void keyW()
	{
		checkKey("W");
	}
	
	public void keyX()
	{
		checkKey("X");
	}
	
	public void keyY()
	{
		checkKey("Y");
	}
	
	public void keyZ()
	{
		checkKey("Z");
	}
	
	/// <summary>
	/// German keys pass umlauts and ß, so their objects must carry those characters as names.
	/// </summary>
	public void keyA_Ger()
	{
		checkKey("Ä");
	}

	public void keyO_Ger()
	{
		checkKey("Ö");
	}

	public void keyU_Ger()
	{
		checkKey("Ü");
	}

	public void keyB_Ger()
	{
		checkKey("ß");
	}
}
