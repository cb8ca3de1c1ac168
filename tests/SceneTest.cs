using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scene and PlayerPrefs are one for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on the example's scene, built anew with PlayerPrefs emptied, and catches what
/// is printed.
/// </summary>
public abstract class SceneTest
{
	private readonly StringWriter printed = new StringWriter();

	protected SceneTest()
	{
		Console.SetOut(printed);
		PlayerPrefs.DeleteAll();
		Start();
	}

	/// <summary>
	/// Builds the scene anew on the PlayerPrefs as they stand.
	/// </summary>
	protected static void Start()
	{
		Engine.Clear();
		Example.BuildScene();
	}

	protected static void Play(params string[] commands)
	{
		foreach (string command in commands)
		{
			Example.Run(command);
		}
	}

	protected string Printed
	{
		get { return printed.ToString(); }
	}

	protected static Texture2D TextureOf(string name)
	{
		return GameObject.Find(name).GetComponent<MeshRenderer>().material.mainTexture;
	}

	protected static string TextOf(string name)
	{
		return GameObject.Find(name).GetComponent<Text>().text;
	}

	protected static bool Triggered(string name, string trigger)
	{
		return GameObject.Find(name).GetComponent<Animator>().GetBool(trigger);
	}
}
