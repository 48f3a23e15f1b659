using UnityEngine;

/// <summary>
/// Shows a game over panel once a collider named "bitti" enters the trigger.
/// </summary>
public class bitti : MonoBehaviour {

	public GUIStyle kutu;
	public GUIStyle pause;
	/// <summary>
	/// This is never reset here, so the panel stays until a scene load.
	/// </summary>
	private bool gameOver;
	public Texture2D RestartTexture;
	public Texture2D ExitTexture;
	
	
	// Use this for initialization
	void Start () {
		Time.timeScale = 1;
	}
	// onTriggerEnter bir trigger objesine başka bir şey bindiği zaman onun içindeki kodu çalıştırmak için kullanılır
	void OnTriggerEnter (Collider other)
	{
		// eğer çarpılan trigger objesinin ismi (bitti) ise
		if ( other.gameObject.name == "bitti")
		{
		//oyun bitence true olsun
		gameOver = true;
		
		}
	
	
	}
	
	
	// Update is called once per frame
	void Update () {
	
	
	}
	
	
	//bitti ekranımızı açıp istediğimizi koyuyoruz
	void OnGUI ()
	{
	
	
	// eğer gameOver true ise içindekileri çalıştır
	if ( gameOver == true )
	{
	
		// Play pauses as soon as the panel is drawn. OnGUI can run several times per frame, so
		// this and the audio stop repeat.
		Time.timeScale =0;
		
		
		
		
		// Rects inside the group are relative to its corner, which sits 150 left of and 50 above
		// the screen centre.
		GUI.BeginGroup (new Rect ( Screen.width/2 - 150,Screen.height/2 - 50 ,Screen.width /1 ,Screen.height/1  ));
		
		GUI.Box ( new Rect ( Screen.width/15,Screen.height/600,Screen.width/5,Screen.width/8),"Game Over!", kutu);
		
		//yenileme tuşuna tıklanırsa kullanılacak olan kodlar
		if (GUI.Button (new Rect ( Screen.width/6,30,Screen.width /16 ,Screen.width/16 ), RestartTexture, pause))
		{
		//oyunu yeniden başlat
		Application.LoadLevel(Application.loadedLevel);
		}
		
		
		//ana menu tuşuna tıklanırsa kullanılacak olan kodlar
		if (GUI.Button (new Rect ( Screen.width/11,30,Screen.width /16 ,Screen.width/16 ), ExitTexture, pause))
		{
				//ana menüye gönder
				Application.LoadLevel("menus");
		}
		
	
		//sesi durdur
		audio.Stop();
	}
	
	
	}
	
}
