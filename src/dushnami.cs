/*
 * Moves the object back and forth along its local x axis at speed units per second, reversing
 * direction every howlong frames.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class dushnami : MonoBehaviour
{
	public int speed;
	public int timer;
	public int howlong;
	public bool whatway;

	public dushnami()
	{
		speed = 2;
		howlong = 130;
		whatway = true;
	}

	public virtual void Update()
	{
		if (whatway)
		{
			transform.Translate(speed * Time.deltaTime, 0, 0);
		}
		else
		{
			transform.Translate(-speed * Time.deltaTime, 0, 0);
		}
		// Counts frames, not seconds, so each 130-frame leg lasts longer or shorter with frame
		// rate.
		timer++;
		if (timer >= howlong)
		{
			timer = 0;
			if (whatway)
			{
				whatway = false;
			}
			else if (!whatway)
			{
				whatway = true;
			}
		}
	}

	public virtual void Main()
	{
	}
}
