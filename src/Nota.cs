/*
 * Plays single notes through the AudioSource on the same GameObject. Each of the 18 note methods
 * plays its own AudioClip field once with PlayOneShot. It then calls Play(44100), which also
 * starts the source's own assigned clip after a delay of 44100 samples, about one second. Stop
 * halts the source's playback. Every call looks up the AudioSource again, so a GameObject without
 * one makes these methods throw.
 */
using System;
using UnityEngine;

[Serializable]
public class Nota : MonoBehaviour {
	public virtual void Update (	) {
	}
	public virtual void Stop (	) {
		this.GetComponent<AudioSource>().Stop();
	}
	/// <summary>
	/// PlayOneShot layers over sounds already playing, so quick repeated taps overlap rather than
	/// cut each other off. Play(44100) then restarts the source's own clip, replacing any start
	/// left over from an earlier note call.
	/// </summary>
	public virtual void Do (	) {
		this.GetComponent<AudioSource>().PlayOneShot(DO_Nota);
		this.GetComponent<AudioSource>().Play(44100);
	}
	/// <summary>
	/// Plays DO_Nota_ince, not DO_Nota; each method reads exactly one clip field and no field is
	/// shared by two methods.
	/// </summary>
	public virtual void Do_ince (	) {
		this.GetComponent<AudioSource>().PlayOneShot(DO_Nota_ince);
		this.GetComponent<AudioSource>().Play(44100);
	}
	public virtual void Re (	) {
		this.GetComponent<AudioSource>().PlayOneShot(RE_Nota);
		this.GetComponent<AudioSource>().Play(44100);
	}
	public virtual void Mi (	) {
		this.GetComponent<AudioSource>().PlayOneShot(Mi_Nota);
		this.GetComponent<AudioSource>().Play(44100);
	}
	public virtual void Fa (	) {
		this.GetComponent<AudioSource>().PlayOneShot(FA_Nota);
		this.GetComponent<AudioSource>().Play(44100);
	}
	public virtual void Sol (	) {
		this.GetComponent<AudioSource>().PlayOneShot(SOL_Nota);
		this.GetComponent<AudioSource>().Play(44100);
	}
	public virtual void La (	) {
		this.GetComponent<AudioSource>().PlayOneShot(LA_Nota);
		this.GetComponent<AudioSource>().Play(44100);
	}
	public virtual void Si (	) {
		this.GetComponent<AudioSource>().PlayOneShot(Si_Nota);
		this.GetComponent<AudioSource>().Play(44100);
	}
	public virtual void Sol_K (	) {
		this.GetComponent<AudioSource>().PlayOneShot(SOL_KALIN_Nota);
		this.GetComponent<AudioSource>().Play(44100);
	}
	public virtual void La_K (	) {
		this.GetComponent<AudioSource>().PlayOneShot(LA_KALIN_Nota);
		this.GetComponent<AudioSource>().Play(44100);
	}
	public virtual void Si_K (	) {
		this.GetComponent<AudioSource>().PlayOneShot(Si_KALIN_Nota);
		this.GetComponent<AudioSource>().Play(44100);
	}
	public virtual void DO_DZ (	) {
		this.GetComponent<AudioSource>().PlayOneShot(DO_Dz_Nota);
		this.GetComponent<AudioSource>().Play(44100);
	}
	public virtual void RE_DZ (	) {
		this.GetComponent<AudioSource>().PlayOneShot(RE_Dz_Nota);
		this.GetComponent<AudioSource>().Play(44100);
	}
	public virtual void FA_DZ (	) {
		this.GetComponent<AudioSource>().PlayOneShot(FA_Dz_Nota);
		this.GetComponent<AudioSource>().Play(44100);
	}
	public virtual void SOL_DZ (	) {
		this.GetComponent<AudioSource>().PlayOneShot(SOL_Dz_Nota);
		this.GetComponent<AudioSource>().Play(44100);
	}
	public virtual void LA_DZ (	) {
		this.GetComponent<AudioSource>().PlayOneShot(LA_Dz_Nota);
		this.GetComponent<AudioSource>().Play(44100);
	}
	public virtual void SOL_DZ_K (	) {
		this.GetComponent<AudioSource>().PlayOneShot(SOL_Dz_KALIn_Nota);
		this.GetComponent<AudioSource>().Play(44100);
	}
	public virtual void LA_DZ_K (	) {
		this.GetComponent<AudioSource>().PlayOneShot(LA_Dz_KALIn_Nota);
		this.GetComponent<AudioSource>().Play(44100);
	}
	public virtual void Main (	) {
	}
	// script properties----------------
	public AudioClip DO_Nota;
	
	public AudioClip RE_Nota;
	
	public AudioClip Mi_Nota;
	
	public AudioClip FA_Nota;
	
	public AudioClip SOL_Nota;
	
	public AudioClip LA_Nota;
	
	public AudioClip Si_Nota;
	
	public AudioClip SOL_KALIN_Nota;
	
	public AudioClip LA_KALIN_Nota;
	
	public AudioClip Si_KALIN_Nota;
	
	public AudioClip DO_Nota_ince;
	
	public AudioClip DO_Dz_Nota;
	
	public AudioClip RE_Dz_Nota;
	
	public AudioClip FA_Dz_Nota;
	
	public AudioClip SOL_Dz_Nota;
	
	public AudioClip LA_Dz_Nota;
	
	public AudioClip SOL_Dz_KALIn_Nota;
	
	public AudioClip LA_Dz_KALIn_Nota;
}
