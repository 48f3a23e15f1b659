/*
 * Splash screen: Start runs the DisplayLogo coroutine, which drives the opacity field through
 * FadeIn and FadeOut. OnGUI reads that field to draw the logo. When the first FadeOut finishes, it
 * raises currentLogoIndex to 1, and Update then loads the "loading" scene.
 */
using UnityEngine;
using System.Collections;

public class Logo : MonoBehaviour
{
	public Texture2D ValdazaLogo;
	private int currentLogoIndex = 0;
	private float opacity = 1f;
	
	void Start()
	{
		StartCoroutine("DisplayLogo");
		Handheld.Vibrate ();
	}
	
	void Update()
	{
		// Raising the index to 2 before loading means the scene load is requested only once.
		if (currentLogoIndex == 1)
		{currentLogoIndex++;
			Application.LoadLevel("loading");}
	}
	
	void OnGUI()
	{		
		GUI.depth = -1;
		// The original GUI.color is kept so it can be restored after drawing the faded logo, so
		// later GUI is not tinted.
		Color color = GUI.color;
		Color color1 = GUI.color;
		if (currentLogoIndex == 0)
		{
			color1.a = opacity;
			GUI.color = color1;
			// DrawLogo's first parameter sets the height, so on a 1080x1920 screen the logo is
			// drawn 720 high and 2400 wide.
			DrawLogo(this.ValdazaLogo, (Screen.width) / 1.5f, (Screen.height) / 0.8f);
			GUI.color = color;
		
		}
	}
	
	IEnumerator DisplayLogo()
	{
		StartCoroutine("FadeIn");
		
		yield return new WaitForSeconds(3);
		
		StartCoroutine("FadeOut");
		
		yield return new WaitForSeconds(1);
		
		StartCoroutine("FadeIn");
		
		yield return new WaitForSeconds(3);
		
		StartCoroutine("FadeOut");
		
		yield return new WaitForSeconds(1);
	}
	
	IEnumerator FadeIn()
	{
		opacity = 0;
		
		while(opacity < 1.0f)
		{
			// At twice deltaTime per second, a fade-in from 0 to 1 takes about half a second.
			opacity += Time.deltaTime * 2;
			yield return new WaitForEndOfFrame();
		}
		
		opacity = 1;
		
	}
	
	IEnumerator FadeOut()
	{
		
		while(opacity > 0.0f)
		{
			opacity -= Time.deltaTime * 3;
			yield return new WaitForEndOfFrame();
		}
		
		// Clamps the value, which can overshoot below zero.
		opacity = 0;
		currentLogoIndex++;
	}
	
	private void DrawLogo(Texture2D Logo, float height, float width)
	{
		GUI.DrawTexture(new Rect((int)((Screen.width / 2) - (width / 2)), (int)((Screen.height / 2) - (height / 2)), width, height), Logo);
	}
}
