using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class LevelReloadTrigger : MonoBehaviour
{
	public virtual IEnumerator OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Player")
		{
			// Don't forget to type `yield return` and then return a new
			// WaitForSeconds object. The number that is passed is the
			// amount of seconds you want the script to pause for. In this
			// case it is 2 seconds.
			yield return new WaitForSeconds(2f);
			Application.LoadLevel(Application.loadedLevelName);
		}
	}

	public virtual void Main()
	{
	}
}
