/*
 * Opens the game-service leaderboard UI and submits the saved high score. Each public method calls
 * Connect, then starts a coroutine that waits before calling the manager. Awake publishes the
 * instance in a static field so other scripts can reach it.
 */
using UnityEngine;
using System.Collections;

public class GameServices : MonoBehaviour {

	public static GameServices gameservices;
	private string leaderBoardIDAndroid = "YOUR_LEADERBOARD_ID";


	void Awake() {
		gameservices = this;
	}
	

	public void showLeaderBoard()
	{
		SA_Singleton<UM_GameServiceManager>.instance.Connect();

		StartCoroutine(DelayshowLeaderBoard());
	}

	IEnumerator DelayshowLeaderBoard()
	{
		// This is a fixed half-second pause after Connect, not a check that the connection
		// succeeded.
		yield return new WaitForSeconds(0.5f);

		UM_GameServiceManager.Instance.ShowLeaderBoardsUI();
	}

	public void submitScoreLeaderBoard()
	{
		SA_Singleton<UM_GameServiceManager>.instance.Connect();

		StartCoroutine(DelaysubmitScoreLeaderBoard());

	}

	IEnumerator DelaysubmitScoreLeaderBoard()
	{
		yield return new WaitForSeconds(0.5f);

		// PlayerPrefs.GetInt returns 0 if "highScore" was never saved.
		SA_Singleton<UM_GameServiceManager>.instance.SubmitScore(leaderBoardIDAndroid,PlayerPrefs.GetInt("highScore"));
		
		yield return new WaitForSeconds (0.5f);
		
		UM_GameServiceManager.Instance.ShowLeaderBoardUI(leaderBoardIDAndroid);
	}
	
}
