/*
 * Shows the chosen player skin as a looping texture animation, keeps the skin-select screen's
 * labels and lock icon in step with it, and handles browsing and buying skins with the stored
 * "Diamonds" balance. Exactly one of the 22 TextureAnim flags is meant to be true; that flag is
 * the current skin index and drives the coroutine, the per-frame UI refresh and the select or buy
 * logic. NextSkin and PreviousSkin move the flag, save the index under "CharacterSelect" and
 * restart the changeTexture coroutine by its string name so the new skin's frames play. On its
 * first run the coroutine reloads the flag from PlayerPrefs. After that it loops over the frame
 * array of whichever flag is set and rewrites Powers for that skin. Objects named "Shot" or
 * "Shot(Clone)" that carry this component copy the Player's current texture every frame instead.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Attached both to the player cube on the skin screen and to shot objects. Update tells the two
/// apart only by GameObject name, so renaming either object changes which part of Update runs.
/// </summary>
public class TexAnimHandler : MonoBehaviour
{
	/// <summary>
	/// True until changeTexture has run once. While true, the coroutine reloads the selected index
	/// from PlayerPrefs instead of trusting TextureAnim, then clears this so later restarts keep
	/// the flags that NextSkin or PreviousSkin set in memory.
	/// </summary>
	private bool StartTexture;

	/// <summary>
	/// Seven flags, rewritten by the animation loop so that only one entry is true for the current
	/// skin: index 0 for skins 0–2, index 3 for skins 3–21. The values Awake copies in last only
	/// until that loop first runs.
	/// </summary>
	public bool[] Powers;

	/// <summary>
	/// One flag per skin index 0–21; the single true entry is the current skin. Every method here
	/// scans it with an else-if chain, so if more than one entry were true, the lowest index would
	/// win everywhere.
	/// </summary>
	private bool[] TextureAnim;

	/// <summary>
	/// Frames for skin index 6. The animation reads entries 0–6, so the array needs at least seven
	/// textures.
	/// </summary>
	public Texture2D[] EyeTexures;

	/// <summary>
	/// Frames for skin index 7; entries 0–2 are read, so at least three textures are needed.
	/// </summary>
	public Texture2D[] cdj2;

	/// <summary>
	/// Frames for skin index 8; entries 0–2 are read.
	/// </summary>
	public Texture2D[] cdj3;

	/// <summary>
	/// Frames for skin index 0, the free default. Entries 0 and 1 alternate, so two textures are
	/// needed.
	/// </summary>
	public Texture2D[] SmileTexures;

	/// <summary>
	/// Frames for skin index 1; only entry 0 is read, so a single texture is enough.
	/// </summary>
	public Texture2D[] smile2;

	/// <summary>
	/// Frames for skin index 2; only entry 0 is read.
	/// </summary>
	public Texture2D[] smile3;

	/// <summary>
	/// Frames for skin index 9; entries 0–2 are read.
	/// </summary>
	public Texture2D[] Zombie;

	/// <summary>
	/// Frames for skin index 10; entries 0–2 are read.
	/// </summary>
	public Texture2D[] amp2;

	/// <summary>
	/// Frames for skin index 11; entries 0–2 are read.
	/// </summary>
	public Texture2D[] amp3;

	/// <summary>
	/// Frames for skin index 12; entries 0–5 are read, so six textures are needed.
	/// </summary>
	public Texture2D[] EvilSkull;

	/// <summary>
	/// Frames for skin index 13; entries 0–3 are read.
	/// </summary>
	public Texture2D[] lp2;

	/// <summary>
	/// Frames for skin index 14; entries 0–3 are read.
	/// </summary>
	public Texture2D[] lp3;

	/// <summary>
	/// Frames for skin index 3; entries 0–2 are read.
	/// </summary>
	public Texture2D[] Robot;

	/// <summary>
	/// Frames for skin index 4; entries 0–3 are read.
	/// </summary>
	public Texture2D[] synth2;

	/// <summary>
	/// Frames for skin index 5; entries 0–3 are read.
	/// </summary>
	public Texture2D[] synth3;

	/// <summary>
	/// Frames for skin index 15; entries 0–5 are read at 0.05 s each.
	/// </summary>
	public Texture2D[] Alein;

	/// <summary>
	/// Frames for skin index 16; entries 0–5 are read.
	/// </summary>
	public Texture2D[] mello2;

	/// <summary>
	/// Frames for skin index 17; entries 0–5 are read.
	/// </summary>
	public Texture2D[] mello3;

	/// <summary>
	/// Frames for skin index 18; entries 0–2 are read.
	/// </summary>
	public Texture2D[] martin1;

	/// <summary>
	/// Frames for skin index 19; entries 0–2 are read.
	/// </summary>
	public Texture2D[] martin2;

	/// <summary>
	/// Frames for skin index 20; entries 0–2 are read.
	/// </summary>
	public Texture2D[] martin3;

	public Texture2D[] RetardRobot;

	/// <summary>
	/// Frames for skin index 21; entries 0–4 are read.
	/// </summary>
	public Texture2D[] EvilRobot;

	/// <summary>
	/// Unity builds MonoBehaviours itself, so this only sizes the arrays and sets defaults before
	/// deserialization and Awake. Powers is public and serialized, so an inspector value can
	/// replace the seven-entry array built here.
	/// </summary>
	public TexAnimHandler()
	{
		StartTexture = true;
		// Seven entries, matching the seven assignments in Awake. A shorter array serialized from
		// the inspector would make Awake throw.
		Powers = new bool[7];
		// Twenty-two entries, one per skin index 0–21. Every branch chain and the
		// "CharacterSelect" values assume this size.
		TextureAnim = new bool[22];
	}

	/// <summary>
	/// Seeds Powers from PlayerPower's static flags and marks index 0 as current, then starts the
	/// coroutine. With StartTexture true, the coroutine first replaces index 0 with the stored
	/// "CharacterSelect" value.
	/// </summary>
	private void Awake()
	{
		// Order matters: the slots are filled Fire, Beam, Eye, Life, Ufo, SlowMo, Skull into
		// indices 0–6.
		Powers[0] = PlayerPower.Fire;
		Powers[1] = PlayerPower.Beam;
		Powers[2] = PlayerPower.Eye;
		Powers[3] = PlayerPower.Life;
		Powers[4] = PlayerPower.Ufo;
		Powers[5] = PlayerPower.SlowMo;
		Powers[6] = PlayerPower.Skull;
		// Clears every skin flag so that the single assignment below leaves exactly one flag true.
		for (int i = 0; i < TextureAnim.Length; i++)
		{
			this.TextureAnim[i] = false;
		}
		// Index 0 stands in for the few milliseconds before changeTexture reads the stored
		// selection, so Update and SelectSkin always see one flag set.
		TextureAnim[0] = true;
		StartTexture = true;
		// Started by string name because NextSkin and PreviousSkin stop it with
		// StopCoroutine("changeTexture"). Only coroutines started by name can be stopped that way.
		StartCoroutine("changeTexture");
	}

	private void Update()
	{
		// Shot objects copy the player's current texture every frame, so shots follow the
		// animation. A shot copies only while an object named "Player" exists.
		if (((gameObject.name == "Shot") || (gameObject.name == "Shot(Clone)")) && (GameObject.Find("Player") != null))
		{
			// The Player is looked up twice per frame, and the texture reference is assigned, not
			// copied. So a shot shows whatever frame the Player's coroutine last set.
			gameObject.GetComponent<MeshRenderer>().material.mainTexture = GameObject.Find("Player").GetComponent<MeshRenderer>().material.mainTexture;
		}
		// "Bubble Text" is only found while it is active, so this block runs only while the
		// skin-select UI is shown. It then rewrites the UI every frame from the current flag and
		// the "SkinN" ownership keys. Every named object below must exist then, or the chain
		// throws.
		if (GameObject.Find("Bubble Text") != null)
		{
			// Index 0 has no price and no ownership key, so it always shows as unlocked with a
			// "Select" button.
			if (TextureAnim[0])
			{
				// Skins 0–2 show no special text; later branches fill this label.
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = string.Empty;
				GameObject.Find("Bubble Text").GetComponent<Text>().text = "Bloxy";
				// The lock icon is reached through Cube Panel → Buble → Lock with Transform.Find,
				// which also finds inactive children. It can therefore be switched back on after
				// being hidden.
				GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
				// Path TextName → Change → Text sets the action button's label. "Select" for owned
				// skins and "Buy Player" otherwise must agree with what SelectSkin does for the
				// same index.
				GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
			}
			else if (TextureAnim[1])
			{
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = string.Empty;
				// "Skin1" equal to 1 means bought. PlayerPrefs.GetInt returns 0 for a missing key,
				// so a fresh install shows every skin except index 0 as locked.
				if (PlayerPrefs.GetInt("Skin1") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Bloxino";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					// The price text is only a label. The amount actually checked and deducted is
					// in SelectSkin's branch for the same index (100 here), so the two must be
					// changed together.
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 100 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[2])
			{
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = string.Empty;
				if (PlayerPrefs.GetInt("Skin2") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "bloxina";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 100 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[3])
			{
				// From index 3 on, the label shows a special; this matches the animation loop
				// setting Powers[3] for these skins.
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = "Special: Extra life";
				if (PlayerPrefs.GetInt("Skin3") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Synth";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					// Price tier 200 covers indices 3–5; SelectSkin tests and subtracts 200 for
					// each of them.
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 200 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[4])
			{
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = "Special: Extra life";
				if (PlayerPrefs.GetInt("Skin4") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Synthonia";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 200 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[5])
			{
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = "Special: Extra life";
				if (PlayerPrefs.GetInt("Skin5") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Synthan";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 200 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[6])
			{
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = "Special: Extra life";
				if (PlayerPrefs.GetInt("Skin6") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "CDJ";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					// Price tier 300 covers indices 6–8.
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 300 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[7])
			{
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = "Special: Extra life";
				if (PlayerPrefs.GetInt("Skin7") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Turnbox";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 300 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[8])
			{
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = "Special: Extra life";
				if (PlayerPrefs.GetInt("Skin8") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Mixalot";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 300 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[9])
			{
				// Index 9 is the only skin whose special text reads "Shielded boost"; every other
				// index from 3 to 21 shows "Extra life".
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = "Special: Shielded boost";
				if (PlayerPrefs.GetInt("Skin9") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "BoomBox";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					// Price tier 400 covers indices 9–11.
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 400 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[10])
			{
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = "Special: Extra life";
				if (PlayerPrefs.GetInt("Skin10") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "DoomBox";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 400 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[11])
			{
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = "Special: Extra life";
				if (PlayerPrefs.GetInt("Skin11") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Ampbox";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 400 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[12])
			{
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = "Special: Extra life";
				if (PlayerPrefs.GetInt("Skin12") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "EQliezer";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					// Price tier 500 covers indices 12–14.
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 500 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[13])
			{
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = "Special: Extra life";
				if (PlayerPrefs.GetInt("Skin13") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Deadlock";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 500 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[14])
			{
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = "Special: Extra life";
				if (PlayerPrefs.GetInt("Skin14") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Miller";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 500 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[15])
			{
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = "Special: Extra life";
				if (PlayerPrefs.GetInt("Skin15") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Aliemello";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					// Price tier 600 covers indices 15–20, the largest group.
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 600 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[16])
			{
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = "Special: Extra life";
				if (PlayerPrefs.GetInt("Skin16") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "invertomello";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 600 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[17])
			{
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = "Special: Extra life";
				if (PlayerPrefs.GetInt("Skin17") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "OGmello";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 600 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[18])
			{
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = "Special: Extra life";
				if (PlayerPrefs.GetInt("Skin18") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "+X";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 600 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[19])
			{
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = "Special: Extra life";
				if (PlayerPrefs.GetInt("Skin19") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Martix";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 600 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[20])
			{
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = "Special: Extra life";
				if (PlayerPrefs.GetInt("Skin20") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Garrin";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 600 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
			else if (TextureAnim[21])
			{
				// Index 21 is the last skin and the only one in the 700 tier.
				GameObject.Find("PowerUpTxt").GetComponent<Text>().text = "Special: Extra life";
				if (PlayerPrefs.GetInt("Skin21") == 1)
				{
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Tecno-logic";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(false);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Select";
				}
				else
				{
					// The highest price. SelectSkin's branch for index 21 requires at least 700
					// Diamonds before buying.
					GameObject.Find("Bubble Text").GetComponent<Text>().text = "Buy for 700 Diamonds";
					GameObject.Find("Cube Panel").transform.Find("Buble").transform.Find("Lock").gameObject.SetActive(true);
					GameObject.Find("TextName").transform.Find("Change").transform.Find("Text").GetComponent<Text>().text = "Buy Player";
				}
			}
		}
	}

	/// <summary>
	/// Called by the action button. An owned skin just confirms and leaves the screen. An unowned
	/// skin is bought if the balance covers its price. Otherwise only the bubble animates. Buying
	/// and confirming end with the same five UI steps, so the Update labels and this logic only
	/// need the flag and the "SkinN" key.
	/// </summary>
	public void SelectSkin()
	{
		// Index 0 is free, so it skips the ownership and balance checks entirely.
		if (TextureAnim[0])
		{
			// Triggers "SkinsOff" on the camera and "Next" on the panel animator, shows
			// TextName/Select, re-enables the Main Menu button and hides "Change". Since Find only
			// returns active objects, "Change" must still be active when this runs.
			GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
			GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
			GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
			GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			GameObject.Find("Change").gameObject.SetActive(false);
		}
		else if (TextureAnim[1])
		{
			if (PlayerPrefs.GetInt("Skin1") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 100)
			{
				// Ownership is written before the balance. From the next frame, Update sees
				// "Skin1" equal to 1 and shows the skin's name and "Select".
				PlayerPrefs.SetInt("Skin1", 1);
				// Reads the balance again rather than reusing the value tested above; nothing
				// between the two reads changes it.
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 100);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				// Not enough Diamonds: the bubble plays its "Scale" animation and no PlayerPrefs
				// are touched, so the skin stays locked.
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[2])
		{
			if (PlayerPrefs.GetInt("Skin2") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 100)
			{
				PlayerPrefs.SetInt("Skin2", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 100);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[3])
		{
			if (PlayerPrefs.GetInt("Skin3") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 200)
			{
				PlayerPrefs.SetInt("Skin3", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 200);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[4])
		{
			if (PlayerPrefs.GetInt("Skin4") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 200)
			{
				PlayerPrefs.SetInt("Skin4", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 200);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[5])
		{
			if (PlayerPrefs.GetInt("Skin5") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 200)
			{
				PlayerPrefs.SetInt("Skin5", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 200);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[6])
		{
			if (PlayerPrefs.GetInt("Skin6") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 300)
			{
				PlayerPrefs.SetInt("Skin6", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 300);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[7])
		{
			if (PlayerPrefs.GetInt("Skin7") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 300)
			{
				PlayerPrefs.SetInt("Skin7", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 300);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[8])
		{
			if (PlayerPrefs.GetInt("Skin8") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 300)
			{
				PlayerPrefs.SetInt("Skin8", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 300);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[9])
		{
			if (PlayerPrefs.GetInt("Skin9") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 400)
			{
				PlayerPrefs.SetInt("Skin9", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 400);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[10])
		{
			if (PlayerPrefs.GetInt("Skin10") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 400)
			{
				PlayerPrefs.SetInt("Skin10", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 400);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[11])
		{
			if (PlayerPrefs.GetInt("Skin11") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 400)
			{
				PlayerPrefs.SetInt("Skin11", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 400);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[12])
		{
			if (PlayerPrefs.GetInt("Skin12") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 500)
			{
				PlayerPrefs.SetInt("Skin12", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 500);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[13])
		{
			if (PlayerPrefs.GetInt("Skin13") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 500)
			{
				PlayerPrefs.SetInt("Skin13", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 500);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[14])
		{
			if (PlayerPrefs.GetInt("Skin14") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 500)
			{
				PlayerPrefs.SetInt("Skin14", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 500);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[15])
		{
			if (PlayerPrefs.GetInt("Skin15") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 600)
			{
				PlayerPrefs.SetInt("Skin15", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 600);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[16])
		{
			if (PlayerPrefs.GetInt("Skin16") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 600)
			{
				PlayerPrefs.SetInt("Skin16", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 600);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[17])
		{
			if (PlayerPrefs.GetInt("Skin17") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 600)
			{
				PlayerPrefs.SetInt("Skin17", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 600);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[18])
		{
			if (PlayerPrefs.GetInt("Skin18") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 600)
			{
				PlayerPrefs.SetInt("Skin18", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 600);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[19])
		{
			if (PlayerPrefs.GetInt("Skin19") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 600)
			{
				PlayerPrefs.SetInt("Skin19", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 600);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[20])
		{
			if (PlayerPrefs.GetInt("Skin20") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 600)
			{
				PlayerPrefs.SetInt("Skin20", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 600);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
		else if (TextureAnim[21])
		{
			if (PlayerPrefs.GetInt("Skin21") == 1)
			{
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
				GameObject.Find("Change").gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("Diamonds") >= 700)
			{
				PlayerPrefs.SetInt("Skin21", 1);
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 700);
				GameObject.Find("Main Camera").GetComponent<Animator>().SetTrigger("SkinsOff");
				GameObject.Find("Cube Panel").GetComponent<Animator>().SetTrigger("Next");
				GameObject.Find("TextName").transform.Find("Select").gameObject.SetActive(true);
				GameObject.Find("Change").gameObject.SetActive(false);
				GameObject.Find("Main Menu").GetComponent<Button>().enabled = true;
			}
			else
			{
				GameObject.Find("Buble").GetComponent<Animator>().SetTrigger("Scale");
			}
		}
	}

	/// <summary>
	/// Advances to the next skin index, wrapping 21 back to 0. It saves the new index under
	/// "CharacterSelect" at once, even for a skin that is not owned, so the stored choice follows
	/// browsing. It then restarts the animation so the new frames play.
	/// </summary>
	public void NextSkin()
	{
		// The else-if chain matters: the flag set inside a branch has a higher index, and separate
		// ifs would keep advancing it through every later index in one call.
		if (TextureAnim[0])
		{
			// The new flag is set before the old one is cleared. Between these lines two flags are
			// true, which is harmless because nothing else reads them in between.
			TextureAnim[1] = true;
			// The stored number always equals the index of the flag just set. changeTexture relies
			// on that when it reloads the selection.
			PlayerPrefs.SetInt("CharacterSelect", 1);
			TextureAnim[0] = false;
		}
		else if (TextureAnim[1])
		{
			TextureAnim[2] = true;
			PlayerPrefs.SetInt("CharacterSelect", 2);
			TextureAnim[1] = false;
		}
		else if (TextureAnim[2])
		{
			TextureAnim[3] = true;
			PlayerPrefs.SetInt("CharacterSelect", 3);
			TextureAnim[2] = false;
		}
		else if (TextureAnim[3])
		{
			TextureAnim[4] = true;
			PlayerPrefs.SetInt("CharacterSelect", 4);
			TextureAnim[3] = false;
		}
		else if (TextureAnim[4])
		{
			TextureAnim[5] = true;
			PlayerPrefs.SetInt("CharacterSelect", 5);
			TextureAnim[4] = false;
		}
		else if (TextureAnim[5])
		{
			TextureAnim[6] = true;
			PlayerPrefs.SetInt("CharacterSelect", 6);
			TextureAnim[5] = false;
		}
		else if (TextureAnim[6])
		{
			TextureAnim[7] = true;
			PlayerPrefs.SetInt("CharacterSelect", 7);
			TextureAnim[6] = false;
		}
		else if (TextureAnim[7])
		{
			TextureAnim[8] = true;
			PlayerPrefs.SetInt("CharacterSelect", 8);
			TextureAnim[7] = false;
		}
		else if (TextureAnim[8])
		{
			TextureAnim[9] = true;
			PlayerPrefs.SetInt("CharacterSelect", 9);
			TextureAnim[8] = false;
		}
		else if (TextureAnim[9])
		{
			TextureAnim[10] = true;
			PlayerPrefs.SetInt("CharacterSelect", 10);
			TextureAnim[9] = false;
		}
		else if (TextureAnim[10])
		{
			TextureAnim[11] = true;
			PlayerPrefs.SetInt("CharacterSelect", 11);
			TextureAnim[10] = false;
		}
		else if (TextureAnim[11])
		{
			TextureAnim[12] = true;
			PlayerPrefs.SetInt("CharacterSelect", 12);
			TextureAnim[11] = false;
		}
		else if (TextureAnim[12])
		{
			TextureAnim[13] = true;
			PlayerPrefs.SetInt("CharacterSelect", 13);
			TextureAnim[12] = false;
		}
		else if (TextureAnim[13])
		{
			TextureAnim[14] = true;
			PlayerPrefs.SetInt("CharacterSelect", 14);
			TextureAnim[13] = false;
		}
		else if (TextureAnim[14])
		{
			TextureAnim[15] = true;
			PlayerPrefs.SetInt("CharacterSelect", 15);
			TextureAnim[14] = false;
		}
		else if (TextureAnim[15])
		{
			TextureAnim[16] = true;
			PlayerPrefs.SetInt("CharacterSelect", 16);
			TextureAnim[15] = false;
		}
		else if (TextureAnim[16])
		{
			TextureAnim[17] = true;
			PlayerPrefs.SetInt("CharacterSelect", 17);
			TextureAnim[16] = false;
		}
		else if (TextureAnim[17])
		{
			TextureAnim[18] = true;
			PlayerPrefs.SetInt("CharacterSelect", 18);
			TextureAnim[17] = false;
		}
		else if (TextureAnim[18])
		{
			TextureAnim[19] = true;
			PlayerPrefs.SetInt("CharacterSelect", 19);
			TextureAnim[18] = false;
		}
		else if (TextureAnim[19])
		{
			TextureAnim[20] = true;
			PlayerPrefs.SetInt("CharacterSelect", 20);
			TextureAnim[19] = false;
		}
		else if (TextureAnim[20])
		{
			TextureAnim[21] = true;
			PlayerPrefs.SetInt("CharacterSelect", 21);
			TextureAnim[20] = false;
		}
		else if (TextureAnim[21])
		{
			// Wrap-around: from the last skin, 21, the next is the free default, index 0.
			TextureAnim[0] = true;
			PlayerPrefs.SetInt("CharacterSelect", 0);
			TextureAnim[21] = false;
		}
		// Stops every coroutine this behaviour started under this name, then starts a fresh one.
		// StartTexture is already false by now, so the new run goes straight to the loops and uses
		// the in-memory flag.
		StopCoroutine("changeTexture");
		StartCoroutine("changeTexture");
	}

	/// <summary>
	/// Mirror of NextSkin, stepping down one index and wrapping 0 to 21. It saves the new index
	/// under "CharacterSelect" and restarts the animation the same way.
	/// </summary>
	public void PreviousSkin()
	{
		// Here the flag set inside a branch is lower and already tested, so a later branch could
		// not fire again. The else-if chain still keeps the moves to one step.
		if (TextureAnim[0])
		{
			// Wrap-around: from index 0 the previous skin is the last one, 21.
			TextureAnim[21] = true;
			PlayerPrefs.SetInt("CharacterSelect", 21);
			TextureAnim[0] = false;
		}
		else if (TextureAnim[1])
		{
			TextureAnim[0] = true;
			PlayerPrefs.SetInt("CharacterSelect", 0);
			TextureAnim[1] = false;
		}
		else if (TextureAnim[2])
		{
			TextureAnim[1] = true;
			PlayerPrefs.SetInt("CharacterSelect", 1);
			TextureAnim[2] = false;
		}
		else if (TextureAnim[3])
		{
			TextureAnim[2] = true;
			PlayerPrefs.SetInt("CharacterSelect", 2);
			TextureAnim[3] = false;
		}
		else if (TextureAnim[4])
		{
			TextureAnim[3] = true;
			PlayerPrefs.SetInt("CharacterSelect", 3);
			TextureAnim[4] = false;
		}
		else if (TextureAnim[5])
		{
			TextureAnim[4] = true;
			PlayerPrefs.SetInt("CharacterSelect", 4);
			TextureAnim[5] = false;
		}
		else if (TextureAnim[6])
		{
			TextureAnim[5] = true;
			PlayerPrefs.SetInt("CharacterSelect", 5);
			TextureAnim[6] = false;
		}
		else if (TextureAnim[7])
		{
			TextureAnim[6] = true;
			PlayerPrefs.SetInt("CharacterSelect", 6);
			TextureAnim[7] = false;
		}
		else if (TextureAnim[8])
		{
			TextureAnim[7] = true;
			PlayerPrefs.SetInt("CharacterSelect", 7);
			TextureAnim[8] = false;
		}
		else if (TextureAnim[9])
		{
			TextureAnim[8] = true;
			PlayerPrefs.SetInt("CharacterSelect", 8);
			TextureAnim[9] = false;
		}
		else if (TextureAnim[10])
		{
			TextureAnim[9] = true;
			PlayerPrefs.SetInt("CharacterSelect", 9);
			TextureAnim[10] = false;
		}
		else if (TextureAnim[11])
		{
			TextureAnim[10] = true;
			PlayerPrefs.SetInt("CharacterSelect", 10);
			TextureAnim[11] = false;
		}
		else if (TextureAnim[12])
		{
			TextureAnim[11] = true;
			PlayerPrefs.SetInt("CharacterSelect", 11);
			TextureAnim[12] = false;
		}
		else if (TextureAnim[13])
		{
			TextureAnim[12] = true;
			PlayerPrefs.SetInt("CharacterSelect", 12);
			TextureAnim[13] = false;
		}
		else if (TextureAnim[14])
		{
			TextureAnim[13] = true;
			PlayerPrefs.SetInt("CharacterSelect", 13);
			TextureAnim[14] = false;
		}
		else if (TextureAnim[15])
		{
			TextureAnim[14] = true;
			PlayerPrefs.SetInt("CharacterSelect", 14);
			TextureAnim[15] = false;
		}
		else if (TextureAnim[16])
		{
			TextureAnim[15] = true;
			PlayerPrefs.SetInt("CharacterSelect", 15);
			TextureAnim[16] = false;
		}
		else if (TextureAnim[17])
		{
			TextureAnim[16] = true;
			PlayerPrefs.SetInt("CharacterSelect", 16);
			TextureAnim[17] = false;
		}
		else if (TextureAnim[18])
		{
			TextureAnim[17] = true;
			PlayerPrefs.SetInt("CharacterSelect", 17);
			TextureAnim[18] = false;
		}
		else if (TextureAnim[19])
		{
			TextureAnim[18] = true;
			PlayerPrefs.SetInt("CharacterSelect", 18);
			TextureAnim[19] = false;
		}
		else if (TextureAnim[20])
		{
			TextureAnim[19] = true;
			PlayerPrefs.SetInt("CharacterSelect", 19);
			TextureAnim[20] = false;
		}
		else if (TextureAnim[21])
		{
			TextureAnim[20] = true;
			PlayerPrefs.SetInt("CharacterSelect", 20);
			TextureAnim[21] = false;
		}
		// Without the restart, the running coroutine would stay in the old skin's loop until its
		// flag test failed. It would then fall through the later loops and end if the new index is
		// lower.
		StopCoroutine("changeTexture");
		StartCoroutine("changeTexture");
	}

	/// <summary>
	/// Two phases. The first run syncs the flags from PlayerPrefs, waits briefly and restarts
	/// itself. Every later run walks the 22 while loops in index order and stays in the loop whose
	/// flag is set, swapping textures at fixed delays. Each loop tests its flag only once per full
	/// cycle.
	/// </summary>
	private IEnumerator changeTexture()
	{
		// Only true before the first run completes. Later restarts from NextSkin or PreviousSkin
		// skip this branch.
		if (StartTexture)
		{
			for (int i = 0; i < TextureAnim.Length; i++)
			{
				this.TextureAnim[i] = false;
			}
			// The stored value must be 0–21 to index the array. A missing key gives 0, so a first
			// launch selects the free skin.
			TextureAnim[PlayerPrefs.GetInt("CharacterSelect")] = true;
			// Waits 0.01 s before the real loop starts. Until then the renderer keeps its current
			// texture and Powers keeps the values Awake copied in.
			yield return new WaitForSeconds(0.01f);
			StartTexture = false;
			// Restarts by name, so the new run is still covered by StopCoroutine("changeTexture").
			// This run ends once the call returns, because the if branch has no more code.
			StartCoroutine("changeTexture");
		}
		else
		{
			// Loops are entered in index order, so a run only plays a skin whose flag is set when
			// control reaches its loop. Once a flag clears, control moves on to the higher
			// indices.
			while (TextureAnim[0])
			{
				// Clears all seven entries and sets entry 0. With seven entries the result is
				// {true, false, false, false, false, false, false}, rebuilt at the start of each
				// cycle.
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[0] = true;
				}
				// One cycle lasts 0.6 + 0.8 = 1.4 s. The first frame appears 0.6 s after entry,
				// and the two frames alternate from then on.
				yield return new WaitForSeconds(0.6f);
				GetComponent<MeshRenderer>().material.mainTexture = SmileTexures[0];
				yield return new WaitForSeconds(0.8f);
				GetComponent<MeshRenderer>().material.mainTexture = SmileTexures[1];
			}
			while (TextureAnim[1])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[0] = true;
				}
				yield return new WaitForSeconds(0.6f);
				// Both steps of this cycle assign entry 0, so skin 1 shows a single steady texture
				// refreshed every 1.4 s.
				GetComponent<MeshRenderer>().material.mainTexture = smile2[0];
				yield return new WaitForSeconds(0.8f);
				GetComponent<MeshRenderer>().material.mainTexture = smile2[0];
			}
			while (TextureAnim[2])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[0] = true;
				}
				yield return new WaitForSeconds(0.6f);
				// Like skin 1, skin 2 assigns only entry 0, so one texture stays on screen.
				GetComponent<MeshRenderer>().material.mainTexture = smile3[0];
				yield return new WaitForSeconds(0.8f);
				GetComponent<MeshRenderer>().material.mainTexture = smile3[0];
			}
			while (TextureAnim[3])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					// From index 3 to 21 the loops leave only Powers[3] true, matching the special
					// text Update shows for these skins.
					Powers[3] = true;
				}
				// Three frames at 0.13 s each make a 0.39 s cycle, the fastest among the
				// three-frame loops with waits above 0.05 s.
				yield return new WaitForSeconds(0.13f);
				GetComponent<MeshRenderer>().material.mainTexture = Robot[0];
				yield return new WaitForSeconds(0.13f);
				GetComponent<MeshRenderer>().material.mainTexture = Robot[1];
				yield return new WaitForSeconds(0.13f);
				GetComponent<MeshRenderer>().material.mainTexture = Robot[2];
			}
			while (TextureAnim[4])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[3] = true;
				}
				// Four frames at 0.3 s each give a 1.2 s cycle; skin 5 uses the same timing.
				yield return new WaitForSeconds(0.3f);
				GetComponent<MeshRenderer>().material.mainTexture = synth2[0];
				yield return new WaitForSeconds(0.3f);
				GetComponent<MeshRenderer>().material.mainTexture = synth2[1];
				yield return new WaitForSeconds(0.3f);
				GetComponent<MeshRenderer>().material.mainTexture = synth2[2];
				yield return new WaitForSeconds(0.3f);
				GetComponent<MeshRenderer>().material.mainTexture = synth2[3];
			}
			while (TextureAnim[5])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[3] = true;
				}
				yield return new WaitForSeconds(0.3f);
				GetComponent<MeshRenderer>().material.mainTexture = synth3[0];
				yield return new WaitForSeconds(0.3f);
				GetComponent<MeshRenderer>().material.mainTexture = synth3[1];
				yield return new WaitForSeconds(0.3f);
				GetComponent<MeshRenderer>().material.mainTexture = synth3[2];
				yield return new WaitForSeconds(0.3f);
				GetComponent<MeshRenderer>().material.mainTexture = synth3[3];
			}
			while (TextureAnim[6])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[3] = true;
				}
				// Seven frames with uneven waits: 0.6 before entry 0, 0.23 before each of entries
				// 1–5, then 0.5 before entry 6 and 0.5 after it. That is 0.6 + 5 × 0.23 + 1.0 =
				// 2.75 s per cycle.
				yield return new WaitForSeconds(0.6f);
				GetComponent<MeshRenderer>().material.mainTexture = EyeTexures[0];
				yield return new WaitForSeconds(0.23f);
				GetComponent<MeshRenderer>().material.mainTexture = EyeTexures[1];
				yield return new WaitForSeconds(0.23f);
				GetComponent<MeshRenderer>().material.mainTexture = EyeTexures[2];
				yield return new WaitForSeconds(0.23f);
				GetComponent<MeshRenderer>().material.mainTexture = EyeTexures[3];
				yield return new WaitForSeconds(0.23f);
				GetComponent<MeshRenderer>().material.mainTexture = EyeTexures[4];
				yield return new WaitForSeconds(0.23f);
				GetComponent<MeshRenderer>().material.mainTexture = EyeTexures[5];
				yield return new WaitForSeconds(0.5f);
				GetComponent<MeshRenderer>().material.mainTexture = EyeTexures[6];
				// The only loop that waits after its last frame, so entry 6 stays on screen for
				// 0.5 + 0.6 = 1.1 s before entry 0 returns.
				yield return new WaitForSeconds(0.5f);
			}
			while (TextureAnim[7])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[3] = true;
				}
				// Three frames at 0.33 s give a 0.99 s cycle; indices 7–11 all share this timing.
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = cdj2[0];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = cdj2[1];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = cdj2[2];
			}
			while (TextureAnim[8])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[3] = true;
				}
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = cdj3[0];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = cdj3[1];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = cdj3[2];
			}
			while (TextureAnim[9])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					// Index 9 also sets only Powers[3], even though its label in Update reads
					// "Shielded boost".
					Powers[3] = true;
				}
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = Zombie[0];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = Zombie[1];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = Zombie[2];
			}
			while (TextureAnim[10])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[3] = true;
				}
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = amp2[0];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = amp2[1];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = amp2[2];
			}
			while (TextureAnim[11])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[3] = true;
				}
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = amp3[0];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = amp3[1];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = amp3[2];
			}
			while (TextureAnim[12])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[3] = true;
				}
				// Six frames at 0.33 s give a 1.98 s cycle.
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = EvilSkull[0];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = EvilSkull[1];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = EvilSkull[2];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = EvilSkull[3];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = EvilSkull[4];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = EvilSkull[5];
			}
			while (TextureAnim[13])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[3] = true;
				}
				// Four frames at 0.33 s give 1.32 s per cycle; index 14 is the same.
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = lp2[0];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = lp2[1];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = lp2[2];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = lp2[3];
			}
			while (TextureAnim[14])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[3] = true;
				}
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = lp3[0];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = lp3[1];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = lp3[2];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = lp3[3];
			}
			while (TextureAnim[15])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[3] = true;
				}
				// Six frames at 0.05 s give a 0.3 s cycle. At that speed each frame lasts about
				// three frames of a 60 fps display.
				yield return new WaitForSeconds(0.05f);
				GetComponent<MeshRenderer>().material.mainTexture = Alein[0];
				yield return new WaitForSeconds(0.05f);
				GetComponent<MeshRenderer>().material.mainTexture = Alein[1];
				yield return new WaitForSeconds(0.05f);
				GetComponent<MeshRenderer>().material.mainTexture = Alein[2];
				yield return new WaitForSeconds(0.05f);
				GetComponent<MeshRenderer>().material.mainTexture = Alein[3];
				yield return new WaitForSeconds(0.05f);
				GetComponent<MeshRenderer>().material.mainTexture = Alein[4];
				yield return new WaitForSeconds(0.05f);
				GetComponent<MeshRenderer>().material.mainTexture = Alein[5];
			}
			while (TextureAnim[16])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[3] = true;
				}
				// Six frames at 0.1 s give 0.6 s per cycle; index 17 matches.
				yield return new WaitForSeconds(0.1f);
				GetComponent<MeshRenderer>().material.mainTexture = mello2[0];
				yield return new WaitForSeconds(0.1f);
				GetComponent<MeshRenderer>().material.mainTexture = mello2[1];
				yield return new WaitForSeconds(0.1f);
				GetComponent<MeshRenderer>().material.mainTexture = mello2[2];
				yield return new WaitForSeconds(0.1f);
				GetComponent<MeshRenderer>().material.mainTexture = mello2[3];
				yield return new WaitForSeconds(0.1f);
				GetComponent<MeshRenderer>().material.mainTexture = mello2[4];
				yield return new WaitForSeconds(0.1f);
				GetComponent<MeshRenderer>().material.mainTexture = mello2[5];
			}
			while (TextureAnim[17])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[3] = true;
				}
				yield return new WaitForSeconds(0.1f);
				GetComponent<MeshRenderer>().material.mainTexture = mello3[0];
				yield return new WaitForSeconds(0.1f);
				GetComponent<MeshRenderer>().material.mainTexture = mello3[1];
				yield return new WaitForSeconds(0.1f);
				GetComponent<MeshRenderer>().material.mainTexture = mello3[2];
				yield return new WaitForSeconds(0.1f);
				GetComponent<MeshRenderer>().material.mainTexture = mello3[3];
				yield return new WaitForSeconds(0.1f);
				GetComponent<MeshRenderer>().material.mainTexture = mello3[4];
				yield return new WaitForSeconds(0.1f);
				GetComponent<MeshRenderer>().material.mainTexture = mello3[5];
			}
			while (TextureAnim[18])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[3] = true;
				}
				// Three frames at 0.05 s give a 0.15 s cycle; indices 18–20 share this timing.
				yield return new WaitForSeconds(0.05f);
				GetComponent<MeshRenderer>().material.mainTexture = martin1[0];
				yield return new WaitForSeconds(0.05f);
				GetComponent<MeshRenderer>().material.mainTexture = martin1[1];
				yield return new WaitForSeconds(0.05f);
				GetComponent<MeshRenderer>().material.mainTexture = martin1[2];
			}
			while (TextureAnim[19])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[3] = true;
				}
				yield return new WaitForSeconds(0.05f);
				GetComponent<MeshRenderer>().material.mainTexture = martin2[0];
				yield return new WaitForSeconds(0.05f);
				GetComponent<MeshRenderer>().material.mainTexture = martin2[1];
				yield return new WaitForSeconds(0.05f);
				GetComponent<MeshRenderer>().material.mainTexture = martin2[2];
			}
			while (TextureAnim[20])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[3] = true;
				}
				yield return new WaitForSeconds(0.05f);
				GetComponent<MeshRenderer>().material.mainTexture = martin3[0];
				yield return new WaitForSeconds(0.05f);
				GetComponent<MeshRenderer>().material.mainTexture = martin3[1];
				yield return new WaitForSeconds(0.05f);
				GetComponent<MeshRenderer>().material.mainTexture = martin3[2];
			}
			// Last loop. If its flag is false, the coroutine ends here; the next NextSkin or
			// PreviousSkin call starts a new one.
			while (TextureAnim[21])
			{
				for (int i = 0; i < Powers.Length; i++)
				{
					Powers[i] = false;
					Powers[3] = true;
				}
				// Five frames at 0.33 s give a 1.65 s cycle, reading entries 0–4.
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = EvilRobot[0];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = EvilRobot[1];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = EvilRobot[2];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = EvilRobot[3];
				yield return new WaitForSeconds(0.33f);
				GetComponent<MeshRenderer>().material.mainTexture = EvilRobot[4];
			}
		}
	}
}
