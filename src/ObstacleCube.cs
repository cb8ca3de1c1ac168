/*
 * Drives one spawned obstacle by its GameObject name: Start sets shared PlayerPrefs flags
 * ("PlatformUp", "RowSpawned") and coroutines reset them after a delay, while pyramids are marked
 * triggered. On trigger contact, a shot destroys a circle and adds one to "Score". An untriggered
 * circle reaching BackRemover ends the game, but only while "GameOver" is 0.
 */
using UnityEngine;
using System.Collections;

public class ObstacleCube : MonoBehaviour {

	/// <summary>
	/// Set true for pyramids in Start, so they never end the game when they reach BackRemover.
	/// </summary>
	public bool Triggered;

	void Start () 
	{

		if (this.gameObject.name == "MusicCubeTop(Clone)") 
		{
			PlayerPrefs.SetInt("PlatformUp", 1);
		}
		else if (this.gameObject.name == "MusicCube(Clone)") 
		{
			// Clears "PlatformUp" three seconds after this cube spawns.
			StartCoroutine("PlatformUPSet");
		}

		if (this.gameObject.name == "Row1(Clone)" || this.gameObject.name == "Row2(Clone)" || this.gameObject.name == "Row3(Clone)") 
		{
			PlayerPrefs.SetInt("RowSpawned",1);
			StartCoroutine("RowDisable");
		}

		if (this.gameObject.name == "Piramid3D" || this.gameObject.name == "Piramid3D(Clone)") 
		{
			Triggered = true;
			this.gameObject.tag = "Cubes2";
		
			this.gameObject.GetComponent<MeshRenderer>().material = Resources.Load("neonPurp") as Material;
		}
	}
	
	public void TurnOn()
	{
		this.gameObject.GetComponent<MeshRenderer>().material = Resources.Load("TurnOn") as Material;
	}

	IEnumerator PlatformUPSet()
	{
		yield return new WaitForSeconds(3f);
		PlayerPrefs.SetInt("PlatformUp", 0);
	}

	IEnumerator RowDisable()
	{
		// With int arguments the upper bound is exclusive, so the wait is 5, 6 or 7 seconds.
		yield return new WaitForSeconds(Random.Range(5,8));
		PlayerPrefs.SetInt("RowSpawned",0);
	}
	
	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.name == "Shot(Clone)") 
		{
			if (this.gameObject.name == "Circle3D" || this.gameObject.name == "Circle3D(Clone)")
			{
				this.gameObject.transform.Find("Obstacle").gameObject.SetActive(false);
				Instantiate(Resources.Load("CircleParticles") as GameObject, col.transform.position, this.transform.rotation);
				GameObject.Find("Main Camera").GetComponent<AudioSource>().PlayOneShot(Resources.Load("Enter1") as AudioClip);

				PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + 1);

				Instantiate(Resources.Load("ExplodeFx") as GameObject, this.transform.position, this.transform.rotation);

				Destroy(col.gameObject);
				Destroy(this.gameObject);
			}
		}


		// Requiring "GameOver" to be 0 means only the first circle to arrive runs the game-over
		// sequence.
		if (col.gameObject.name == "BackRemover" && Triggered == false && PlayerPrefs.GetInt("GameOver") == 0) 
		{
			if (this.gameObject.name == "Circle3D" || this.gameObject.name == "Circle3D(Clone)")
			{
				PlayerPrefs.SetInt("GameOver",1);

				GameObject.Find("Main Camera").GetComponent<AudioSource>().PlayOneShot(Resources.Load("Crash Hit") as AudioClip);	

				GameObject.Find("GUI Settings").transform.Find("Retry Panel").gameObject.SetActive(true);
				
				// For "LvlSelected" 0 or 100, the high-score panel is shown and score counting
				// stops; any other level shows the percentage instead.
				if (PlayerPrefs.GetInt("LvlSelected") == 0 || PlayerPrefs.GetInt("LvlSelected") == 100)
				{
					GameObject.Find("Score").transform.Find("HighScorePanel").gameObject.SetActive(true);	
					GameObject.Find("Score Points").GetComponent<ScoreUpdate>().enabled = false;	
				}
				else
				{
					GameObject.Find("Retry Panel").transform.Find("Percentage").gameObject.SetActive(true);	
				}
				

				if (GameObject.Find("Player") != null)
				{
					Instantiate(Resources.Load("CrashParticles") as GameObject, GameObject.Find("Player").transform.position, GameObject.Find("Player").transform.rotation);	
				}
				
				Destroy(GameObject.Find("Player"));
				Destroy(GameObject.Find("BackRemover"));
				Destroy(this.gameObject);
			}
		}

		// Removes every other object that reaches BackRemover, including triggered pyramids and
		// circles that arrive after game over.
		if (col.gameObject.name == "BackRemover") 
		{
			Destroy(this.gameObject);
		}

	}
}
