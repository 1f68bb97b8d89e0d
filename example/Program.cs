// The start: plays the engine for the scripts in src/.
using System;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		GameObject player = new GameObject("First Person Controller");
		player.tag = "Player";
		TTController clock = player.AddComponent<TTController>();
		GainTime pickup = new GameObject("Pickup").AddComponent<GainTime>();
		LevelReloadTrigger pit = new GameObject("Pit").AddComponent<LevelReloadTrigger>();
		dushnami enemy = new GameObject("Enemy").AddComponent<dushnami>();
		// Start is called once by hand, because the loop below calls no Start.
		pickup.Start();
		// At 0.1 s a frame, the 300 frames cover 30 seconds, and frame 245 is 24.5 s in.
		Time.deltaTime = 0.1f;
		for (int frame = 1; frame <= 300; frame++)
		{
			if (frame == 45)
			{
				pickup.OnTriggerEnter(player.AddComponent<Collider>());
			}
			if (frame == 245)
			{
				// Starting the routine steps it at once. If it waits 2 s as in the test, Tick
				// resumes it about 20 frames later, near frame 265, so the load shows in a later
				// printout.
				pit.StartCoroutine_Auto(pit.OnTriggerEnter2D(player.AddComponent<Collider2D>()));
			}
			clock.Update();
			enemy.Update();
			// Tick runs after the Updates, so a coroutine started this frame already loses this
			// frame's deltaTime.
			MonoBehaviour.Tick();
			clock.OnGUI();
			if (frame % 10 == 0)
			{
				Console.WriteLine("frame " + frame + ": " + string.Join(" ", GUI.boxes) + "; enemy x " + enemy.transform.x.ToString("0.0") + "; levels loaded: " + string.Join(", ", Application.loadedLevels));
			}
			// Clearing after the printout limits each line to this frame's OnGUI texts.
			GUI.boxes.Clear();
		}
	}
}
