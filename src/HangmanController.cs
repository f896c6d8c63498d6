/*
 * Reveals the hangman one piece per wrong guess and reports when the figure is complete.
 */
using UnityEngine;

public class HangmanController : MonoBehaviour {
	public static HangmanController Hangman;
	public GameObject pillars1;
	public GameObject pillars2;
	public GameObject pillars3;
	public GameObject head;
	public GameObject body;
	public GameObject leftHand;
	public GameObject rightHand;
	public GameObject leftFoot;
	public GameObject rightFoot;
	private int tries;
	private GameObject[] parts;

	
	void Awake(){
		Hangman = this;
	}
	
	void Start(){
		// The order runs from the last piece to the first because punish counts down from the
		// final index, so pillars1 is shown first.
		parts = new GameObject[]{rightFoot, leftFoot, rightHand, leftHand, body, head, pillars3, pillars2, pillars1};
		this.reset();
	}

	public bool isDead(){
		if(tries < 0){
			return true;
		}else{
			return false;
		}
	}

	public void punish(){
		if(tries >= 0){
			// With nine parts, tries starts at 8. The ninth call shows rightFoot and leaves tries
			// at -1, so isDead returns true.
			parts[tries--].SetActive(true);
		}
	}
	
	public void reset () {
		// Calls made before Start has built the array do nothing.
		if(parts == null){
			return;
		}
		tries = parts.Length-1;
		foreach(GameObject obj in this.parts){
			obj.SetActive(false);
		}
	}
}
