/*
 * Drives a scene through text commands given to Play, such as spawn, wait, reach, shoot, hit,
 * turnon, next, prev and select, then reads the results back from PlayerPrefs keys, found objects,
 * component state, printed lines, textures and label text. Successive Play calls carry on from
 * where the last one stopped, so waits add up: in the platform test, wait 0.01 plus wait 2.99 puts
 * the check exactly three seconds after the spawn. The skin chooser tests rest on timing that the
 * asserts pin down: no texture at 0.6 seconds, a first frame by 0.61, and about 0.8 seconds per
 * smile frame.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// One test for each thing that the scripts do, started by the example's commands.
/// </summary>
public class PlayTests : SceneTest
{
	[Fact]
	public void PlatformFlagIsSetByTheTopCubeAndClearedThreeSecondsAfterTheCubeStarts()
	{
		// Running totals are 0.01, 3.00 and 3.01 seconds, so the flag must still read 1 at three
		// seconds and be 0 one hundredth later.
		Play("spawn MusicCubeTop", "spawn MusicCube", "wait 0.01");
		Assert.Equal(1, PlayerPrefs.GetInt("PlatformUp"));
		Play("wait 2.99");
		Assert.Equal(1, PlayerPrefs.GetInt("PlatformUp"));
		Play("wait 0.01");
		Assert.Equal(0, PlayerPrefs.GetInt("PlatformUp"));
	}

	[Fact]
	public void RowFlagIsClearedAfterFiveToSevenSeconds()
	{
		// Running totals are 0.01, 5.00 and 7.01 seconds: the flag is still set at five seconds
		// and gone by seven, so any clear time in that span passes.
		Play("spawn Row2", "wait 0.01");
		Assert.Equal(1, PlayerPrefs.GetInt("RowSpawned"));
		Play("wait 4.99");
		Assert.Equal(1, PlayerPrefs.GetInt("RowSpawned"));
		Play("wait 2.01");
		Assert.Equal(0, PlayerPrefs.GetInt("RowSpawned"));
	}

	[Fact]
	public void PyramidIsTriggeredAndOnlyRemovedAtTheBackRemover()
	{
		Play("spawn Piramid3D", "wait 0.01");
		GameObject pyramid = GameObject.Find("Piramid3D(Clone)");
		// The pyramid is marked triggered, retagged and given the neonPurp material within the
		// first hundredth of a second.
		Assert.True(pyramid.GetComponent<ObstacleCube>().Triggered);
		Assert.Equal("Cubes2", pyramid.tag);
		Assert.Equal("neonPurp", pyramid.GetComponent<MeshRenderer>().material.name);
		// Reaching the back remover destroys the pyramid without setting GameOver or removing the
		// player, unlike a circle.
		Play("reach Piramid3D(Clone)");
		Assert.Null(GameObject.Find("Piramid3D(Clone)"));
		Assert.Equal(0, PlayerPrefs.GetInt("GameOver"));
		Assert.NotNull(GameObject.Find("Player"));
	}

	[Fact]
	public void TurnOnGivesTheTurnOnMaterial()
	{
		Play("spawn Row1", "wait 0.01", "turnon Row1(Clone)");
		Assert.Equal("TurnOn", GameObject.Find("Row1(Clone)").GetComponent<MeshRenderer>().material.name);
	}

	[Fact]
	public void ShootingACircleScoresAndDestroysShotAndCircle()
	{
		Play("spawn Circle3D", "wait 0.01", "shoot");
		// The circle is looked up before the hit because Find returns null for it afterwards, and
		// the held reference is then used to check that its Obstacle child was switched off.
		GameObject circle = GameObject.Find("Circle3D(Clone)");
		Play("hit Circle3D(Clone)");
		Assert.False(circle.transform.Find("Obstacle").gameObject.activeSelf);
		Assert.NotNull(GameObject.Find("CircleParticles(Clone)"));
		Assert.NotNull(GameObject.Find("ExplodeFx(Clone)"));
		Assert.Contains("Main Camera plays Enter1", Printed);
		Assert.Equal(1, PlayerPrefs.GetInt("Score"));
		Assert.Null(GameObject.Find("Shot(Clone)"));
		Assert.Null(GameObject.Find("Circle3D(Clone)"));
	}

	[Fact]
	public void CircleAtTheBackRemoverEndsTheGame()
	{
		Play("spawn Circle3D", "wait 0.01");
		// The position is saved first because the player is gone after the crash, and the crash
		// particles must appear at exactly that spot.
		Vector3 playerWas = GameObject.Find("Player").transform.position;
		Play("reach Circle3D(Clone)");
		Assert.Equal(1, PlayerPrefs.GetInt("GameOver"));
		Assert.Contains("Main Camera plays Crash Hit", Printed);
		Assert.NotNull(GameObject.Find("Retry Panel"));
		Assert.NotNull(GameObject.Find("HighScorePanel"));
		Assert.False(GameObject.Find("Score Points").GetComponent<ScoreUpdate>().enabled);
		Assert.Null(GameObject.Find("Percentage"));
		Assert.Equal(playerWas, GameObject.Find("CrashParticles(Clone)").transform.position);
		Assert.Null(GameObject.Find("Player"));
		Assert.Null(GameObject.Find("BackRemover"));
		Assert.Null(GameObject.Find("Circle3D(Clone)"));
	}

	[Fact]
	public void ObstacleAtTheBackRemoverIsDestroyed()
	{
		Play("spawn Row3", "wait 0.01", "reach Row3(Clone)");
		Assert.Null(GameObject.Find("Row3(Clone)"));
	}

	[Fact]
	public void ScorePointsFollowTheScoreUntilGameOver()
	{
		PlayerPrefs.SetInt("Score", 5);
		Play("wait 0.01");
		Assert.Equal("5", TextOf("Score Points"));
		Play("spawn Circle3D", "wait 0.01", "reach Circle3D(Clone)");
		// ScoreUpdate is disabled by the crash, so the label keeps showing 5 even after Score
		// changes to 9.
		PlayerPrefs.SetInt("Score", 9);
		Play("wait 0.01");
		Assert.Equal("5", TextOf("Score Points"));
	}

	[Fact]
	public void ChooserCopiesThePowersThenCyclesTheStoredSkinsFrames()
	{
		// Eye and Skull are static, so finally resets them even if Start throws; left set, they
		// would leak into later tests.
		PlayerPower.Eye = true;
		PlayerPower.Skull = true;
		try
		{
			Start();
		}
		finally
		{
			PlayerPower.Eye = false;
			PlayerPower.Skull = false;
		}
		TexAnimHandler chooser = GameObject.Find("Player").GetComponent<TexAnimHandler>();
		// Start copies the two set flags into Powers at indices 2 and 6; by 0.6 seconds that array
		// is replaced by stored skin 0's powers, with only index 0 set.
		Assert.Equal(new[] { false, false, true, false, false, false, true }, chooser.Powers);
		Play("wait 0.6");
		Assert.Null(TextureOf("Player"));
		Assert.Equal(new[] { true, false, false, false, false, false, false }, chooser.Powers);
		Play("wait 0.01");
		// Frame 0 appears by 0.61 seconds and holds until 1.40, when frame 1 replaces it.
		Assert.Equal("SmileTexures[0]", TextureOf("Player").name);
		Play("wait 0.79");
		Assert.Equal("SmileTexures[0]", TextureOf("Player").name);
		Play("wait 0.01");
		Assert.Equal("SmileTexures[1]", TextureOf("Player").name);
	}

	[Fact]
	public void NextStoresTheSkinAtOnceAndSwitchesTheAnimation()
	{
		// next writes CharacterSelect at once, before any wait, while the new skin's first frame
		// only shows within the next 0.6 seconds.
		Play("wait 0.01", "next");
		Assert.Equal(1, PlayerPrefs.GetInt("CharacterSelect"));
		Play("wait 0.6");
		Assert.Equal("smile2[0]", TextureOf("Player").name);
		Play("prev");
		Assert.Equal(0, PlayerPrefs.GetInt("CharacterSelect"));
		Play("wait 0.6");
		Assert.Equal("SmileTexures[0]", TextureOf("Player").name);
	}

	[Fact]
	public void LabelsTellOwnedFromUnownedSkins()
	{
		// Skin 0 counts as owned with no Skin0 key, so it shows its name, no lock and a Select
		// button; skin 1 shows its price until Skin1 is set to 1.
		Play("wait 0.01");
		Assert.Equal("Bloxy", TextOf("Bubble Text"));
		Assert.Null(GameObject.Find("Lock"));
		Assert.Equal("Select", TextOf("Text"));
		Assert.Equal("", TextOf("PowerUpTxt"));
		Play("next", "wait 0.01");
		Assert.Equal("Buy for 100 Diamonds", TextOf("Bubble Text"));
		Assert.NotNull(GameObject.Find("Lock"));
		Assert.Equal("Buy Player", TextOf("Text"));
		PlayerPrefs.SetInt("Skin1", 1);
		Play("wait 0.01");
		Assert.Equal("Bloxino", TextOf("Bubble Text"));
		Assert.Null(GameObject.Find("Lock"));
		Assert.Equal("Select", TextOf("Text"));
		// Two more steps from skin 1 reach skin 3, whose power text reads Extra life.
		Play("next", "next", "wait 0.01");
		Assert.Equal("Special: Extra life", TextOf("PowerUpTxt"));
	}

	[Fact]
	public void SelectingAnOwnedSkinClosesTheChooser()
	{
		// Selecting owned skin 0 fires SkinsOff and Next, swaps Change for Select and enables the
		// Main Menu button.
		Play("wait 0.01", "select");
		Assert.True(Triggered("Main Camera", "SkinsOff"));
		Assert.True(Triggered("Cube Panel", "Next"));
		Assert.NotNull(GameObject.Find("Select"));
		Assert.Null(GameObject.Find("Change"));
		Assert.True(GameObject.Find("Main Menu").GetComponent<Button>().enabled);
	}

	[Fact]
	public void ShotTakesThePlayersTextureWhilePlayerExists()
	{
		Play("wait 0.7", "shoot", "wait 0.1");
		// The shot shares the player's texture object and follows it onto frame 1; after the crash
		// removes the player, the shot must keep running without logging an exception.
		Assert.Same(TextureOf("Player"), TextureOf("Shot(Clone)"));
		Play("wait 0.7");
		Assert.Equal("SmileTexures[1]", TextureOf("Player").name);
		Assert.Same(TextureOf("Player"), TextureOf("Shot(Clone)"));
		Play("spawn Circle3D", "wait 0.01", "reach Circle3D(Clone)", "wait 0.1");
		Assert.DoesNotContain("Exception", Printed);
	}
}
