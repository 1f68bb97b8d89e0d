using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class GainTime : MonoBehaviour
{
	private TTController timerScript;

	public virtual void Start()
	{
		// Requires an object named "First Person Controller" carrying TTController, or
		// OnTriggerEnter fails on collect.
		timerScript = (TTController) GameObject.Find("First Person Controller").GetComponent(typeof(TTController));
	}

	public virtual void OnTriggerEnter(Collider Col)
	{
		// the player GameObject must have its tag set 'Player'
		if (Col.tag == "Player")
		{
			// Adds the clock's plusTime, then flags the bonus notice; the pickup destroys itself so
			// it counts once.
			timerScript.timer = timerScript.timer + timerScript.plusTime;
			timerScript.guiShow = true;
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
