using UnityEngine;
using Xunit;

public class PlatformerTests
{
	static Vector3 Character => Host.Find("Character").transform.position;

	[Fact]
	public void AxisWalksJumpIsOnePerPressAndCrouchWalksSlower()
	{
		Play.Run("load Platformer", "axis Horizontal 1", "frames 30");
		Assert.Equal(5, Character.x, 3);
		Play.Run("axis Horizontal -1", "frames 30", "axis Horizontal 0", "press Jump", "frames 10");
		Assert.Equal(0, Character.x, 3);
		Assert.True(Character.y > 1);
		Play.Run("frames 60");
		Assert.Equal(0, Character.y);
		// Holding Jump after landing gives no second jump.
		Play.Run("frames 10", "release Jump");
		Assert.Equal(0, Character.y);
		// Crouching covers 1.8 in the 30 frames that walk 5 uncrouched.
		Play.Run("press LeftControl", "axis Horizontal 1", "frames 30", "release LeftControl", "axis Horizontal 0");
		Assert.Equal(1.8, Character.x, 3);
	}

	[Fact]
	public void WalkingIntoThePitRestartsTheLevelAndTheCrateDoesNot()
	{
		Play.Run("load Platformer", "frames 1");
		GameObject character = Host.Find("Character");
		Play.Run("move Crate 10 0 0", "frames 1");
		Assert.Same(character, Host.Find("Character"));
		// The restart makes a new Character object, so identity tells it apart.
		Play.Run("axis Horizontal 1", "frames 50", "axis Horizontal 0");
		Assert.NotSame(character, Host.Find("Character"));
		Assert.True(Character.x < 1);
	}
}
