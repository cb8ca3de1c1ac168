using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays Unity's part for the two scripts: builds the scene that they look up by name, then turns
/// typed commands into button presses, collisions and the passing of time.
/// </summary>
public static class Example
{
	/// <summary>
	/// The keys of PlayerPrefs that the scripts use, in the order that show prints them.
	/// </summary>
	private static readonly string[] Keys = new[] { "CharacterSelect", "Diamonds" }
		.Concat(Enumerable.Range(1, 21).Select(i => "Skin" + i))
		.Concat(new[] { "Score", "GameOver", "LvlSelected", "PlatformUp", "RowSpawned" }).ToArray();

	/// <summary>
	/// Player's chooser, kept after Player is destroyed: its frames go to every shot.
	/// </summary>
	private static TexAnimHandler chooser;

	/// <summary>
	/// Builds the scene, reads commands one a line until the input ends, then saves PlayerPrefs as
	/// Unity does on quit.
	/// </summary>
	public static void Main()
	{
		BuildScene();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Run(line);
		}
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Puts into the scene each object that the scripts look up, under the name that they use.
	/// </summary>
	public static void BuildScene()
	{
		GameObject camera = Add("Main Camera", null);
		camera.AddComponent<AudioSource>();
		camera.AddComponent<Animator>();

		GameObject player = Add("Player", null);
		player.transform.position = new Vector3(0, 1, 0);
		player.AddComponent<MeshRenderer>();
		player.AddComponent<Collider>();
		chooser = player.AddComponent<TexAnimHandler>();
		// The Inspector's part: as many blank frames as the code reads from each field.
		chooser.SmileTexures = Frames("SmileTexures", 2);
		chooser.smile2 = Frames("smile2", 1);
		chooser.smile3 = Frames("smile3", 1);
		chooser.Robot = Frames("Robot", 3);
		chooser.synth2 = Frames("synth2", 4);
		chooser.synth3 = Frames("synth3", 4);
		chooser.EyeTexures = Frames("EyeTexures", 7);
		chooser.cdj2 = Frames("cdj2", 3);
		chooser.cdj3 = Frames("cdj3", 3);
		chooser.Zombie = Frames("Zombie", 3);
		chooser.amp2 = Frames("amp2", 3);
		chooser.amp3 = Frames("amp3", 3);
		chooser.EvilSkull = Frames("EvilSkull", 6);
		chooser.lp2 = Frames("lp2", 4);
		chooser.lp3 = Frames("lp3", 4);
		chooser.Alein = Frames("Alein", 6);
		chooser.mello2 = Frames("mello2", 6);
		chooser.mello3 = Frames("mello3", 6);
		chooser.martin1 = Frames("martin1", 3);
		chooser.martin2 = Frames("martin2", 3);
		chooser.martin3 = Frames("martin3", 3);
		chooser.EvilRobot = Frames("EvilRobot", 5);

		GameObject cubePanel = Add("Cube Panel", null);
		cubePanel.AddComponent<Animator>();
		GameObject buble = Add("Buble", cubePanel);
		buble.AddComponent<Animator>();
		Add("Lock", buble);
		Add("Bubble Text", null).AddComponent<Text>();
		Add("PowerUpTxt", null).AddComponent<Text>();
		GameObject textName = Add("TextName", null);
		Add("Text", Add("Change", textName)).AddComponent<Text>();
		Add("Select", textName).SetActive(false);
		Add("Main Menu", null).AddComponent<Button>().enabled = false;

		GameObject retryPanel = Add("Retry Panel", Add("GUI Settings", null));
		retryPanel.SetActive(false);
		Add("Percentage", retryPanel).SetActive(false);
		Add("HighScorePanel", Add("Score", null)).SetActive(false);
		GameObject scorePoints = Add("Score Points", null);
		scorePoints.AddComponent<Text>();
		scorePoints.AddComponent<ScoreUpdate>();
		Add("BackRemover", null).AddComponent<Collider>();
	}

	/// <summary>
	/// Carries out one command. An unknown one, a name that isn't in the scene, or an exception
	/// from a script prints one line, and the run goes on.
	/// </summary>
	public static void Run(string line)
	{
		string[] words = line.Trim().Split(new[] { ' ' }, 2);
		string name = words.Length > 1 ? words[1] : string.Empty;
		try
		{
			switch (words[0])
			{
				case "":
					break;
				case "next":
					chooser.NextSkin();
					break;
				case "prev":
					chooser.PreviousSkin();
					break;
				case "select":
					chooser.SelectSkin();
					break;
				case "wait":
					Engine.Run(float.Parse(name, CultureInfo.InvariantCulture));
					break;
				case "spawn":
					Spawn(name);
					break;
				case "shoot":
					Shoot();
					break;
				case "hit":
					Touch(name, "Shot(Clone)");
					break;
				case "reach":
					Touch(name, "BackRemover");
					break;
				case "turnon":
					Find(name)?.GetComponent<ObstacleCube>().TurnOn();
					break;
				case "show":
					Show();
					break;
				default:
					Console.WriteLine("unknown command: " + line);
					break;
			}
		}
		catch (Exception e)
		{
			Console.WriteLine(e.GetType().Name + ": " + e.Message);
		}
	}

	private static GameObject Add(string name, GameObject parent)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.transform.SetParent(parent?.transform);
		return gameObject;
	}

	private static Texture2D[] Frames(string field, int count)
	{
		return Enumerable.Range(0, count).Select(i => new Texture2D { name = field + "[" + i + "]" }).ToArray();
	}

	/// <summary>
	/// The active object of that name; when there is none, says so and gives null.
	/// </summary>
	private static GameObject Find(string name)
	{
		GameObject found = GameObject.Find(name);
		if (found == null)
		{
			Console.WriteLine(name + " isn't in the scene");
		}
		return found;
	}

	/// <summary>
	/// The obstacle NAME(Clone) appears; a circle brings its child Obstacle.
	/// </summary>
	private static void Spawn(string name)
	{
		GameObject obstacle = new GameObject(name + "(Clone)");
		obstacle.AddComponent<MeshRenderer>();
		obstacle.AddComponent<Collider>();
		obstacle.AddComponent<ObstacleCube>();
		if (name == "Circle3D")
		{
			Add("Obstacle", obstacle);
		}
	}

	/// <summary>
	/// A shot appears, holding the same frames as Player's chooser.
	/// </summary>
	private static void Shoot()
	{
		GameObject shot = new GameObject("Shot(Clone)");
		shot.AddComponent<MeshRenderer>();
		shot.AddComponent<Collider>();
		TexAnimHandler handler = shot.AddComponent<TexAnimHandler>();
		foreach (FieldInfo field in typeof(TexAnimHandler).GetFields().Where(f => f.FieldType == typeof(Texture2D[])))
		{
			field.SetValue(handler, field.GetValue(chooser));
		}
	}

	/// <summary>
	/// The other object enters the trigger of the named one.
	/// </summary>
	private static void Touch(string name, string other)
	{
		GameObject target = Find(name);
		GameObject collider = Find(other);
		if (target != null && collider != null)
		{
			target.SendMessage("OnTriggerEnter", collider.GetComponent<Collider>());
		}
	}

	/// <summary>
	/// Prints what the scripts have changed.
	/// </summary>
	private static void Show()
	{
		Console.WriteLine("Bubble Text: " + GameObject.Find("Bubble Text").GetComponent<Text>().text);
		Console.WriteLine("PowerUpTxt: " + GameObject.Find("PowerUpTxt").GetComponent<Text>().text);
		Console.WriteLine("Change button: " + Child("TextName", "Change", "Text").GetComponent<Text>().text);
		Console.WriteLine(string.Join(", ", new[]
		{
			Shown("Cube Panel", "Buble", "Lock"), Shown("TextName", "Select"), Shown("TextName", "Change"),
			Shown("GUI Settings", "Retry Panel"), Shown("GUI Settings", "Retry Panel", "Percentage"), Shown("Score", "HighScorePanel")
		}));
		Console.WriteLine("Main Menu button: " + (GameObject.Find("Main Menu").GetComponent<Button>().enabled ? "enabled" : "disabled"));
		Console.WriteLine("Player texture: " + Texture("Player"));
		Console.WriteLine("Shot(Clone) texture: " + Texture("Shot(Clone)"));
		Console.WriteLine("Powers: " + string.Join(" ", chooser.Powers.Select(p => p ? 1 : 0)));
		Console.WriteLine("Score Points: " + GameObject.Find("Score Points").GetComponent<Text>().text);
		Console.WriteLine("scene: " + string.Join(", ", UnityEngine.Object.FindObjectsOfType<Transform>().Where(t => t.parent == null).Select(t => t.gameObject.name + " " + t.position)));
		foreach (ObstacleCube obstacle in UnityEngine.Object.FindObjectsOfType<ObstacleCube>())
		{
			Console.WriteLine("obstacle " + obstacle.gameObject.name + ": material " + obstacle.GetComponent<MeshRenderer>().material.name + ", tag " + obstacle.gameObject.tag);
		}
		Console.WriteLine("PlayerPrefs: " + string.Join(" ", Keys.Select(k => k + "=" + PlayerPrefs.GetInt(k))));
	}

	private static GameObject Child(params string[] path)
	{
		Transform transform = GameObject.Find(path[0]).transform;
		foreach (string name in path.Skip(1))
		{
			transform = transform.Find(name);
		}
		return transform.gameObject;
	}

	private static string Shown(params string[] path)
	{
		return path.Last() + (Child(path).activeSelf ? " shown" : " hidden");
	}

	private static string Texture(string name)
	{
		GameObject found = GameObject.Find(name);
		if (found == null)
		{
			return "no " + name;
		}
		Texture2D texture = found.GetComponent<MeshRenderer>().material.mainTexture;
		return texture == null ? "none" : texture.name;
	}
}
