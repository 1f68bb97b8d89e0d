using System.Collections;
using UnityEngine;
using Xunit;

public class GameTests
{
	public GameTests()
	{
		GameObject.scene.Clear();
		GUI.boxes.Clear();
	}

	[Fact]
	public void ClockCountsDownShowsWholeSecondsAndStopsAtZero()
	{
		TTController clock = new GameObject("First Person Controller").AddComponent<TTController>();
		Time.deltaTime = 4f;
		clock.Update();
		clock.OnGUI();
		clock.Update();
		clock.Update();
		clock.OnGUI();
		Assert.Equal(0f, clock.timer);
		// The timer starts at 10. One 4 s Update shows 6, then 6 falls to 2, and 2 minus 4 is held
		// at 0.
		Assert.Equal(new[] { "6", "0" }, GUI.boxes);
	}

	[Fact]
	public void PickupAddsPlusTimeForThePlayerOnlyAndShowsItForTwoSeconds()
	{
		GameObject player = Player();
		TTController clock = player.AddComponent<TTController>();
		clock.plusTime = 5f;
		GainTime pickup = new GameObject("Pickup").AddComponent<GainTime>();
		pickup.Start();
		pickup.OnTriggerEnter(new GameObject("Rock").AddComponent<Collider>());
		Assert.False(clock.guiShow);
		pickup.OnTriggerEnter(player.AddComponent<Collider>());
		// This is the starting 10 plus plusTime 5.
		Assert.Equal(15f, clock.timer);
		Assert.True(clock.guiShow);
		Assert.Null(GameObject.Find("Pickup"));
		clock.OnGUI();
		// boxes[0] holds the timer text and boxes[1] the bonus text.
		Assert.Equal("+5", GUI.boxes[1]);
		Time.deltaTime = 1f;
		// Starting the coroutine already stepped it to its 2 s wait. The first 1 s tick leaves 1
		// s, so guiShow stays on, and the second reaches 0 and clears it.
		MonoBehaviour.Tick();
		Assert.True(clock.guiShow);
		MonoBehaviour.Tick();
		Assert.False(clock.guiShow);
	}

	[Fact]
	public void PitReloadsTheLevelAfterItsWaitForThePlayerOnly()
	{
		LevelReloadTrigger pit = new GameObject("Pit").AddComponent<LevelReloadTrigger>();
		Assert.False(pit.OnTriggerEnter2D(new GameObject("Rock").AddComponent<Collider2D>()).MoveNext());
		IEnumerator fall = pit.OnTriggerEnter2D(Player().AddComponent<Collider2D>());
		Assert.True(fall.MoveNext());
		Assert.Equal(2f, ((WaitForSeconds) fall.Current).seconds);
		Assert.Empty(Application.loadedLevels);
		// The second step runs past the wait and loads the level.
		Assert.False(fall.MoveNext());
		Assert.Equal(new[] { Application.loadedLevelName }, Application.loadedLevels);
	}

	[Fact]
	public void EnemyWalksForwardTurnsAfterHowlongFramesAndComesBack()
	{
		dushnami enemy = new GameObject("Enemy").AddComponent<dushnami>();
		enemy.howlong = 2;
		Time.deltaTime = 0.5f;
		enemy.Update();
		Assert.Equal(1f, enemy.transform.x);
		enemy.Update();
		Assert.Equal(2f, enemy.transform.x);
		enemy.Update();
		enemy.Update();
		// Each 0.5 s Update moves 1, so two steps forward reach x 2 and two steps back return to
		// 0.
		Assert.Equal(0f, enemy.transform.x);
		Assert.True(enemy.whatway);
	}

	private static GameObject Player()
	{
		GameObject player = new GameObject("First Person Controller");
		player.tag = "Player";
		return player;
	}
}
