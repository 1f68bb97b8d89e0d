/*
 * Counts a timer down by frame time and draws it, plus a plusTime bonus box while guiShow holds,
 * which ShowGUI clears two seconds later.
 */
using System;
using Boo.Lang.Runtime;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class TTController : MonoBehaviour
{
	public float timer;
	public float plusTime;
	public bool guiShow;

	public TTController()
	{
		timer = 10f;
		plusTime = 10f;
	}

	public virtual void Update()
	{
		timer -= Time.deltaTime;
		// Clamps at zero: a timer of 0.01 minus a 0.02-second frame reads 0, not -0.01.
		if (!(timer > 0))
		{
			timer = 0;
		}
	}

	public virtual void OnGUI()
	{
		GUI.Box(new Rect(0, 0, 70, 50), timer.ToString("0"));
		if (guiShow)
		{
			GUI.Box(new Rect(100, 100, 100, 100), "+" + plusTime.ToString("0"));
			StartCoroutine_Auto(ShowGUI());
		}
	}

	public virtual IEnumerator ShowGUI()
	{
		yield return new WaitForSeconds(2);
		guiShow = false;
	}

	public virtual void Main()
	{
	}
}
