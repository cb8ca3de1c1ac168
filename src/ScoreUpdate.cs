using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sits on Score Points and shows the stored "Score" every frame while enabled. ObstacleCube
/// disables it at game over, which freezes the shown score.
/// </summary>
public class ScoreUpdate : MonoBehaviour
{
	private void Update()
	{
		GetComponent<Text>().text = PlayerPrefs.GetInt("Score").ToString();
	}
}
