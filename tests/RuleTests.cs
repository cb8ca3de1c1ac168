/*
 * Tests the edge cases behind play: browsing wraps between skin 0 and skin 21, a stored
 * CharacterSelect sets the chooser's first label, frames and powers, and every unowned skin costs
 * exactly the price on its label. Game over is checked against LvlSelected and an already set
 * GameOver flag, and a shot is checked against something other than a circle. State goes into
 * PlayerPrefs before Start or between Play calls and is read back afterwards.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The rules and branches that play rests on: browsing past the ends, prices, game over and shots.
/// </summary>
public class RuleTests : SceneTest
{
	[Fact]
	public void BrowsingWrapsPastBothEnds()
	{
		// prev from skin 0 wraps to 21, the last index, and next from 21 goes back to 0;
		// EvilRobot's first frame shows within 0.33 seconds of prev.
		Play("wait 0.01", "prev");
		Assert.Equal(21, PlayerPrefs.GetInt("CharacterSelect"));
		Play("wait 0.33");
		Assert.Equal("EvilRobot[0]", TextureOf("Player").name);
		Play("next");
		Assert.Equal(0, PlayerPrefs.GetInt("CharacterSelect"));
		Play("wait 0.6");
		Assert.Equal("SmileTexures[0]", TextureOf("Player").name);
	}

	[Fact]
	public void StoredSkinOpensTheChooserWithItsFramesAndPowers()
	{
		PlayerPrefs.SetInt("CharacterSelect", 3);
		Start();
		Play("wait 0.01");
		Assert.Equal("Buy for 200 Diamonds", TextOf("Bubble Text"));
		// The Robot frame is up by 0.14 seconds after Start, well before the 0.6 seconds that skin
		// 0 needs.
		Play("wait 0.13");
		Assert.Equal("Robot[0]", TextureOf("Player").name);
		Assert.Equal(new[] { false, false, false, true, false, false, false }, GameObject.Find("Player").GetComponent<TexAnimHandler>().Powers);
	}

	[Fact]
	public void ThePriceOnTheLabelBuysTheSkinAndOneDiamondLessBuysNothing()
	{
		// DeleteAll gives each skin a fresh store, so ownership and diamonds from one pass cannot
		// reach the next.
		for (int skin = 1; skin <= 21; skin++)
		{
			PlayerPrefs.DeleteAll();
			PlayerPrefs.SetInt("CharacterSelect", skin);
			Start();
			Play("wait 0.01");
			string label = TextOf("Bubble Text");
			// The price comes from the label, so skin 1's label of 100 is tested first with 99
			// diamonds and then with exactly 100.
			int price = int.Parse(label.Replace("Buy for ", "").Replace(" Diamonds", ""));
			// One diamond short, select only triggers Scale on Buble: the skin stays unowned, no
			// diamonds are taken and the chooser stays open.
			PlayerPrefs.SetInt("Diamonds", price - 1);
			Play("select");
			Assert.True(Triggered("Buble", "Scale"), label);
			Assert.Equal(0, PlayerPrefs.GetInt("Skin" + skin));
			Assert.Equal(price - 1, PlayerPrefs.GetInt("Diamonds"));
			Assert.False(Triggered("Main Camera", "SkinsOff"), label);
			Assert.NotNull(GameObject.Find("Change"));
			// With the exact price the skin becomes owned, the balance drops to 0 and the chooser
			// closes as it does for an owned skin.
			PlayerPrefs.SetInt("Diamonds", price);
			Play("select");
			Assert.Equal(1, PlayerPrefs.GetInt("Skin" + skin));
			Assert.Equal(0, PlayerPrefs.GetInt("Diamonds"));
			Assert.True(Triggered("Main Camera", "SkinsOff"), label);
			Assert.True(Triggered("Cube Panel", "Next"), label);
			Assert.NotNull(GameObject.Find("Select"));
			Assert.Null(GameObject.Find("Change"));
			Assert.True(GameObject.Find("Main Menu").GetComponent<Button>().enabled, label);
		}
	}

	[Fact]
	public void SelectingAnOwnedSkinTakesNoDiamonds()
	{
		// Skin 5 is already owned, so select closes the chooser and the balance stays at 1000.
		PlayerPrefs.SetInt("CharacterSelect", 5);
		PlayerPrefs.SetInt("Skin5", 1);
		PlayerPrefs.SetInt("Diamonds", 1000);
		Start();
		Play("wait 0.01", "select");
		Assert.Equal(1000, PlayerPrefs.GetInt("Diamonds"));
		Assert.True(Triggered("Main Camera", "SkinsOff"));
		Assert.Null(GameObject.Find("Change"));
	}

	[Theory]
	[InlineData(3, false)]
	[InlineData(100, true)]
	public void GameOverShowsTheHighScoreOnlyInEndlessLevels(int level, bool endless)
	{
		// Level 3 shows Percentage and keeps ScoreUpdate running, while level 100 shows
		// HighScorePanel and stops it.
		PlayerPrefs.SetInt("LvlSelected", level);
		Play("spawn Circle3D", "wait 0.01", "reach Circle3D(Clone)");
		Assert.NotNull(GameObject.Find("Retry Panel"));
		Assert.Equal(endless, GameObject.Find("HighScorePanel") != null);
		Assert.Equal(!endless, GameObject.Find("Percentage") != null);
		Assert.Equal(!endless, GameObject.Find("Score Points").GetComponent<ScoreUpdate>().enabled);
	}

	[Fact]
	public void CircleArrivingAfterGameOverIsOnlyRemoved()
	{
		// With GameOver already 1, a circle at the back remover is only destroyed: the player and
		// remover stay, no retry panel appears and no crash sound plays.
		PlayerPrefs.SetInt("GameOver", 1);
		Play("spawn Circle3D", "wait 0.01", "reach Circle3D(Clone)");
		Assert.Null(GameObject.Find("Circle3D(Clone)"));
		Assert.NotNull(GameObject.Find("Player"));
		Assert.NotNull(GameObject.Find("BackRemover"));
		Assert.Null(GameObject.Find("Retry Panel"));
		Assert.DoesNotContain("Crash Hit", Printed);
	}

	[Fact]
	public void ShotOnAnythingButACircleChangesNothing()
	{
		// A shot hitting a row leaves the score at 0, keeps both objects and plays no Enter1.
		Play("spawn Row1", "wait 0.01", "shoot", "hit Row1(Clone)");
		Assert.Equal(0, PlayerPrefs.GetInt("Score"));
		Assert.NotNull(GameObject.Find("Row1(Clone)"));
		Assert.NotNull(GameObject.Find("Shot(Clone)"));
		Assert.DoesNotContain("Enter1", Printed);
	}
}
