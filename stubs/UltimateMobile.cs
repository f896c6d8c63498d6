// Stand-in for the Ultimate Mobile game-services plug-in: only what GameServices calls, scores kept in memory.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class SA_Singleton<T> where T : new() {
	public static T instance = new T();
	public static T Instance => instance;
}

public class UM_GameServiceManager : SA_Singleton<UM_GameServiceManager> {
	bool connected;
	Dictionary<string, long> best = new();

	public void Connect(){ connected = true; }

	public void SubmitScore(string id, long score){
		if(connected && score >= best.GetValueOrDefault(id)){
			best[id] = score;
		}
	}

	public void ShowLeaderBoardsUI(){
		Debug.Log("Leaderboards: " + string.Join(", ", best.Select(b => b.Key + " " + b.Value)));
	}

	public void ShowLeaderBoardUI(string id){
		Debug.Log("Leaderboard " + id + ": " + best.GetValueOrDefault(id));
	}
}
