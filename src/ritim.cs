/*
 * Starts or stops the clip of the AudioSource on this GameObject; slov1 and slov2 behave
 * identically.
 */
using System;
using UnityEngine;

[Serializable]
public class ritim : MonoBehaviour {
	public virtual void Stop (	) {
		this.GetComponent<AudioSource>().Stop();
	}
	public virtual void slov1 (	) {
		this.GetComponent<AudioSource>().Play();
	}
	public virtual void slov2 (	) {
		this.GetComponent<AudioSource>().Play();
	}
	public virtual void Main (	) {
	}
}
