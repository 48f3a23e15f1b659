/*
 * In-game pause menu. A pause button, or the Escape or Menu key, toggles showControls. While it is
 * set, OnGUI freezes time and draws Resume, Restart and Exit buttons.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class UI_Games : MonoBehaviour {
	public GUIStyle kutu;
	public GUIStyle pausestil;
	public bool showControls;
	bool pause;
	public Texture2D ResumeTexture;
	public Texture2D PauseTexture;
	public Texture2D RestartTexture;
	public Texture2D ExitTexture;
	
	void Start () {
		pause = true;	
		// Time.timeScale is kept across scene loads, so it is reset here after a restart from the
		// paused menu.
		Time.timeScale = 1;
	}
	
	void Update () {
		// If the user pressed the escape key, toggle showControls
		if(Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.Menu))
		{
			showControls = !showControls;
			// If this opens the menu, OnGUI sets timeScale back to 0 in the same frame.
			Time.timeScale = 1;
		}
	}
	
	void OnGUI(){

		// A depth of 1 puts this GUI behind anything drawn at a lower depth.
		GUI.depth = 1;

		if (pause) 
		{   
			// Integer halving, then a quarter: on an 800x480 screen the button is 100x60.
			if (GUI.Button (new Rect (0, 0, (Screen.width/2) * 0.25f, (Screen.height/2) * 0.25f),PauseTexture, pausestil)) 
			{
				showControls = !showControls;
				Time.timeScale = 1;
			}
		}


		// This is the pause screen that will get popped up when the user presses Escape or Menu
		if(showControls){
			// This is applied on every GUI pass while the menu is open, so time stays frozen until
			// Resume clears showControls.
			Time.timeScale = 0;
			
			GUI.BeginGroup(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 50, Screen.width / 1, Screen.height / 1));
			// These settings change the shared skin for every later box.
			GUI.skin.box.fontSize =  15;
			GUI.skin.box.fontStyle = FontStyle.Bold;
			
			GUI.Box(new Rect(Screen.width / 30, Screen.height / 600, Screen.width /3, Screen.width / 8), "Pause", kutu);
			
			// Button positions are relative to the group's top-left corner.
			if (GUI.Button (new Rect (Screen.width /4, 30 , (Screen.width/2) * 0.25f, (Screen.height/2) * 0.25f),ResumeTexture, pausestil)) 
			{
				showControls = !showControls;
				Time.timeScale = 1;
			}
			if (GUI.Button (new Rect (Screen.width /6, 30 , (Screen.width/2) * 0.25f, (Screen.height/2) * 0.25f),RestartTexture, pausestil)) 
			{
				Application.LoadLevel (Application.loadedLevel);
			}

			if (GUI.Button (new Rect (Screen.width /11, 30 ,(Screen.width/2) * 0.25f, (Screen.height/2) * 0.25f),ExitTexture, pausestil)) 
			{
				Application.LoadLevel ("menus");
			}
		
			GUI.EndGroup();
		}
	}
}
