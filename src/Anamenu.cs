/*
 * Switches which UI panel is visible by setting the active flags of the referenced GameObjects.
 * Each instrument method (klarnet, kanun, UD, baglama, keman) shows its own panel and hides the
 * menu, settings, quit and other instrument panels. anamenu reverses this to show the main menu.
 * ayarlar and quit only switch on an extra panel, cancel hides the quit panel again, and quit2
 * exits the application. Each call overwrites only the flags it touches.
 */
using System;
using UnityEngine;

[Serializable]
public class Anamenu : MonoBehaviour {
	/// <summary>
	/// The assignments run in order, so an unassigned field throws at its line and leaves the
	/// panels after it unchanged.
	/// </summary>
	public virtual void klarnet (	) {
		klarnet_obj.active = true;
		kanun_obj.active = false;
		ayarlar_obj.active = false;
		menu_obj.active = false;
		UD_OBJ.active = false;
		baglama_obj.active = false;
		keman_obj.active = false;
		quit_obj.active = false;
	}
	public virtual void kanun (	) {
		kanun_obj.active = true;
		klarnet_obj.active = false;
		ayarlar_obj.active = false;
		menu_obj.active = false;
		UD_OBJ.active = false;
		baglama_obj.active = false;
		keman_obj.active = false;
		quit_obj.active = false;
	}
	public virtual void UD (	) {
		UD_OBJ.active = true;
		klarnet_obj.active = false;
		kanun_obj.active = false;
		ayarlar_obj.active = false;
		menu_obj.active = false;
		baglama_obj.active = false;
		keman_obj.active = false;
		quit_obj.active = false;
	}
	public virtual void baglama (	) {
		UD_OBJ.active = false;
		klarnet_obj.active = false;
		kanun_obj.active = false;
		ayarlar_obj.active = false;
		menu_obj.active = false;
		baglama_obj.active = true;
		keman_obj.active = false;
		quit_obj.active = false;
	}
	public virtual void keman (	) {
		UD_OBJ.active = false;
		klarnet_obj.active = false;
		kanun_obj.active = false;
		ayarlar_obj.active = false;
		menu_obj.active = false;
		baglama_obj.active = false;
		keman_obj.active = true;
		quit_obj.active = false;
	}
	/// <summary>
	/// Also hides gec_obj, which no other method here touches, and leaves quit_obj_terket and
	/// ayarlar_obj_START as they are.
	/// </summary>
	public virtual void anamenu (	) {
		klarnet_obj.active = false;
		kanun_obj.active = false;
		menu_obj.active = true;
		quit_obj.active = true;
		ayarlar_obj.active = true;
		gec_obj.active = false;
		UD_OBJ.active = false;
		baglama_obj.active = false;
		keman_obj.active = false;
	}
	public virtual void ayarlar (	) {
		ayarlar_obj_START.active = true;
	}
	public virtual void quit (	) {
		quit_obj_terket.active = true;
	}
	public virtual void quit2 (	) {
		Application.Quit();
	}
	public virtual void cancel (	) {
		quit_obj_terket.active = false;
	}
	public virtual void Main (	) {
	}
	// script properties----------------
	public GameObject ayarlar_obj;
	
	public GameObject klarnet_obj;
	
	public GameObject kanun_obj;
	
	public GameObject UD_OBJ;
	
	public GameObject baglama_obj;
	
	public GameObject keman_obj;
	
	public GameObject quit_obj;
	
	public GameObject quit_obj_terket;
	
	public GameObject ayarlar_obj_START;
	
	public GameObject menu_obj;
	
	public GameObject gec_obj;
}
