/*
 * Keeps one persistent instance that shows Unity ads on a timer after any scene other than
 * "mainmenu" loads. Each reklam call shows an ad if one is ready and none was shown in the last
 * 120 seconds, then calls itself again 60 seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class Reklamy : MonoBehaviour {
    private bool reklama;
    public static Reklamy instance{get;private set;}
    public static Reklamy Instance{ get {return instance;}}

    void Awake() {
	    if (instance != null && instance != this) {
			// The whole root object is destroyed, so a duplicate that comes with a reloaded scene
			// leaves no copy behind.
			Destroy(transform.root.gameObject);
	    	return;
	    } else {
			instance=this;
	    }	    
	    DontDestroyOnLoad (transform.root.gameObject);
   	}

	IEnumerator WaitReklam(float hodnota){
		yield return new WaitForSeconds (hodnota);
		reklam ();
	}

	IEnumerator WaitOnReklam(float hodnota){
		yield return new WaitForSeconds (hodnota);
		reklama = false;
	}

	public static void reklam()
	{
		// reklama stays true for 120 s after an ad is shown, so calls in that window return at
		// once.
		if (instance.reklama) {
			return;
		}
        if (Advertisement.IsReady () ) {
			Advertisement.Show ();
			instance.reklama = true;
			instance.StartCoroutine (instance.WaitOnReklam (120f));
		}
		// This runs whether or not an ad was ready, so the check repeats every 60 s.
		instance.StartCoroutine (instance.WaitReklam(60f));
	}
	void OnLevelWasLoaded(int level) {
		if (Application.loadedLevelName != "mainmenu") {
			StartCoroutine (WaitReklam (0.5f));
		} 

	}
}
