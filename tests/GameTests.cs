using System.Collections;
using UnityEngine;
using Xunit;

// One class, so the tests run one at a time on the stand-in's static scene.
public class GameTests
{
	public GameTests()
	{
		GameObject.scene.Clear();
		MonoBehaviour.coroutines.Clear();
		GUI.boxes.Clear();
		Application.loadedLevels.Clear();
	}

	[Fact]
	public void ClockCountsDownShowsWholeSecondsAndStopsAtZero()
	{
		TTController clock = new GameObject("First Person Controller").AddComponent<TTController>();
		Time.deltaTime = 4f;
		clock.Update();
		clock.OnGUI();
		Assert.Equal(6f, clock.timer);
		clock.Update();
		clock.Update();
		clock.OnGUI();
		Assert.Equal(0f, clock.timer);
		Assert.Equal(new[] { "6", "0" }, GUI.boxes);
	}
}
