/*
 * Menu overlay for a non-game scene. A fixed 50x50 top-left button and a larger bottom button both
 * return to "menus". Escape or Menu opens the same pause panel as the game scene, which freezes
 * time until Resume.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class UI_sec : MonoBehaviour {
	public GUIStyle kutu;
	public GUIStyle pausestil;
	public bool showControls;
	bool pause;
	bool vass;
	public Texture2D ResumeTexture;
	public Texture2D PauseTexture;
	public Texture2D RestartTexture;
	public Texture2D ExitTexture;
	
	void Start () {
		pause = true;
		vass = true;
		// Resets the time scale, which carries over from a scene left while paused.
		Time.timeScale = 1;
	}
	
	void Update () {
		// If the user pressed the escape key, toggle showControls
		if(Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.Menu))
		{
			showControls = !showControls;
			Time.timeScale = 1;
		}
	}
	void OnGUI(){
		
		GUI.depth = 1;
		
		if (pause) 
		{   
			if (GUI.Button (new Rect (0, 0, 50, 50),PauseTexture, pausestil)) 
			{
				Application.LoadLevel ("menus");
			}
		}

		if (vass) 
		{
			// Placed at about 39% of the screen width and 85% of the height, at a fixed 200x100
			// size.
			if (GUI.Button (new Rect (Screen.width/2.55f, Screen.height/1.17f, 200, 100),ExitTexture, pausestil)) 
			{
				Application.LoadLevel("menus");
			}
		}
		

		// This is the pause screen that will get popped up when the user presses Escape or Menu
		if(showControls){
			// Applied on every pass while open, so only Resume or the key toggle restores time.
			Time.timeScale = 0;
			
			GUI.BeginGroup(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 50, Screen.width / 1, Screen.height / 1));
			GUI.skin.box.fontSize =  15;
			GUI.skin.box.fontStyle = FontStyle.Bold;
			
			GUI.Box(new Rect(Screen.width / 30, Screen.height / 600, Screen.width /3, Screen.width / 8), "Pause", kutu);
			
			// These buttons are square, a sixteenth of the screen width on each side: 50 pixels on
			// an 800-wide screen.
			if (GUI.Button (new Rect (Screen.width /4, 30 , Screen.width/16, Screen.width/16),ResumeTexture, pausestil)) 
			{
				showControls = !showControls;
				Time.timeScale = 1;
			}
			if (GUI.Button (new Rect (Screen.width /6, 30 , Screen.width/16, Screen.width/16),RestartTexture, pausestil)) 
			{
				// Reloads the current scene, and Start then sets the time scale back to 1.
				Application.LoadLevel (Application.loadedLevel);
			}
			
			if (GUI.Button (new Rect (Screen.width /11, 30 ,Screen.width/16, Screen.width/16),ExitTexture, pausestil)) 
			{
				Application.LoadLevel ("menus");
			}
			
			GUI.EndGroup();
		}
	}
}
