/*
 * Runs a pause menu toggled by Escape. Update flips the shared pauseEnabled flag and, with it, the
 * time scale, the audio volume and cursor visibility, while OnGUI draws the menu buttons only when
 * that flag is set. Start puts the scene into the running state, so each load begins unpaused.
 */
using System;
using UnityEngine;

[Serializable]
public class PauseMenu2 : MonoBehaviour
{
	public string mainSceneName;
	public Font pauseMenuFont;
	public GUISkin mySkin;
	private bool pauseEnabled;
	private bool showGraphicsDropDown;
	
	public virtual void  Start (){
		pauseEnabled = false;
        UnityEngine.Time.timeScale = (float)(  1 );
        UnityEngine.AudioListener.volume = (float)(  1 );
        UnityEngine.Screen.showCursor = false;
	}
	
	public virtual void  Update (){
        if( UnityEngine.Input.GetKeyDown( "escape" ) )
		{
			// Escape toggles between paused and running.
			if( pauseEnabled )
			{
				pauseEnabled = false;
                UnityEngine.Time.timeScale = (float)(  1 );
                UnityEngine.AudioListener.volume = (float)(  1 );
                UnityEngine.Screen.showCursor = false;
			}
			else
			{
				if( pauseEnabled == false )
				{
					pauseEnabled = true;
                    UnityEngine.AudioListener.volume = (float)(  0 );
                    // A time scale of zero freezes time-scaled motion, but Update and OnGUI keep
                    // running, so Escape can still unpause.
                    UnityEngine.Time.timeScale = (float)(  0 );
                    UnityEngine.Screen.showCursor = true;
				}
			}
		}
	}
	
	public virtual void  OnGUI (){
        UnityEngine.GUI.skin = mySkin;
        // This assigns the font onto the skin's box and button styles, changing the assigned skin
        // itself.
        UnityEngine.GUI.skin.box.font = pauseMenuFont;
        UnityEngine.GUI.skin.button.font = pauseMenuFont;
		
		if( pauseEnabled )
		{
			// Every button is 250 wide at x = width/2 - 125, so it is centred; on a 1280-wide
			// screen it spans 515 to 765.
			if( UnityEngine.GUI.Button( new UnityEngine.Rect( UnityEngine.Screen.width / 2 - 125, UnityEngine.Screen.height / 2 - 250, 250, 60 ), "More Games" ) )
			{
                UnityEngine.Application.OpenURL( "https://play.google.com/store/apps/developer?id=DraviRia" );
			}

            if( UnityEngine.GUI.Button( new UnityEngine.Rect( UnityEngine.Screen.width / 2 - 125, UnityEngine.Screen.height / 2 - 100, 250, 50 ), "MainMenu" ) )
			{
                UnityEngine.Application.LoadLevel( "MainMenu" );
			}
			
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 125, UnityEngine.Screen.height / 2 - 180, 250, 60), "Rate Game"))
			{
				UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=com.DraviRia.Driving3DSimulator");
			}
			
			if( UnityEngine.GUI.Button( new UnityEngine.Rect( UnityEngine.Screen.width / 2 - 125, UnityEngine.Screen.height / 2 - 40, 250, 50 ), "Quit Game" ) )
			{
                // Application.Quit has no effect inside the editor.
                UnityEngine.Application.Quit();
			}
		}
	}
	
	public virtual void  Main (){}
}
