/*
 * Fetches a score list over HTTP in a coroutine started from Start, wraps the returned JSON array
 * so JsonUtility can parse it, and logs each PlayerScore row. The parsed rows are only logged,
 * while the wrapped text stays in jsonString.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using System;

/// <summary>
/// JsonUtility maps fields by exact name, so JSON keys other than levelmode, score and username are
/// ignored, and absent ones keep 0 or null.
/// </summary>
[Serializable]
public class PlayerScore {
	public int levelmode;
    public int score;
    public string username;
}

/// <summary>
/// JsonUtility cannot parse a top-level array, so FromJson expects an object whose Items field
/// holds the array, as fixJson builds.
/// </summary>
public static class JsonHelper
{
    public static T[] FromJson<T>(string json)
    {
        Wrapper<T> wrapper = UnityEngine.JsonUtility.FromJson<Wrapper<T>>(json);
		return wrapper.Items;
	}

    public static string ToJson<T>(T[] array)
    {
        Wrapper<T> wrapper = new Wrapper<T>();
        wrapper.Items = array;
        return UnityEngine.JsonUtility.ToJson(wrapper);
    }

    public static string ToJson<T>(T[] array, bool prettyPrint)
    {
        Wrapper<T> wrapper = new Wrapper<T>();
        wrapper.Items = array;
        return UnityEngine.JsonUtility.ToJson(wrapper, prettyPrint);
    }

    [Serializable]
    private class Wrapper<T>
    {
        public T[] Items;
    }
}

public class NewBehaviourScript : MonoBehaviour
{
	public string jsonString;
    
    // Start is called before the first frame update
    void Start()
    {
		Debug.Log("Start:");
		StartCoroutine(GetScores1());
    }

	/// <summary>
	/// Example: [{"score":5}] becomes {"Items":[{"score":5}]}; the key must stay Items to match
	/// Wrapper.
	/// </summary>
	private string fixJson(string value)
	{
		return "{\"Items\":" + value + "}";
	}

	IEnumerator GetScores1() {
          Debug.Log("Attempting to fetch scores: 1 Day");
	      var request = UnityWebRequest.Get("https://scores.example/assets/amwe_scores/sendData.php?levelmode=229&days=1");
		  request.SetRequestHeader("Accept", "*/*");
		  request.SetRequestHeader("Content-Type", "application/json");
		  request.SetRequestHeader("Accept-Encoding", "gzip, deflate");
		  request.SetRequestHeader("User-Agent", "runscope/0.1");

	      // Execution resumes here once the request finishes, without blocking the frame loop.
	      yield return request.SendWebRequest();

	  	  // On either error the body is not parsed, and jsonString keeps its previous value.
	  	  if(request.isNetworkError || request.isHttpError) {
				Debug.Log("There was an error getting the high score: " + request.error);
		  }
		  else {
				Debug.Log ("Received Day 1 Scores Payload");

				jsonString = request.downloadHandler.text;
				jsonString = fixJson (jsonString);
				Debug.LogFormat("Payload JSON: {0}", jsonString);
				PlayerScore[] player_scores = JsonHelper.FromJson<PlayerScore> (jsonString);
				Debug.Log("player_scores.Count: " + player_scores.Length);
				if (player_scores.Length > 0) {
					Debug.Log (player_scores [0].username);
					Debug.Log (player_scores [0].score);
					Debug.Log (player_scores [0].levelmode);
				}

				foreach(var row in player_scores) {
                    Debug.Log("Name: "  + row.username);
                    Debug.Log("Score: "  + row.score.ToString());
                    Debug.Log("Level Mode: "  + row.levelmode.ToString());
                }
          }
    }
    

    // Update is called once per frame
    void Update()
    {
        
    }
}
