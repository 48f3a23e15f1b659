/*
 * Shows a loading texture while the "menus" scene loads in the background.
 */
using System.Collections;
using UnityEngine;
public class LoadingScreen : MonoBehaviour {
	public GUITexture load;
	
	IEnumerator Start () {
		load.enabled = true;
		AsyncOperation async = Application.LoadLevelAsync ("menus");
		yield return async;
		load.enabled = false;
	}
}
