/*
 * Draws a small menu of two buttons inside a GUI group: the first loads the scene named by
 * SceneOne, and the second opens an external store page.
 */
using System;
using UnityEngine;

[Serializable]
public class SimpleLevelSelect1 : MonoBehaviour
{
    public UnityEngine.Texture2D boxbg;
    public string SceneOne;
    public string SceneOneName = "level02";
    public string SceneTwo;
    public string SceneTwoName = "More Games";
    public string SceneThree;
    public string SceneThreeName = "Level Three";
    public string SceneFour;
    public string SceneFourName = "Level Four";
    public string SceneFive;
    public string SceneFiveName = "Level Five";
    
    public virtual void  OnGUI (){
        // The group origin is (width/20 - 50, height/2 - 50) in integer maths; on an 800x600
        // screen it is (-10, 250), so the first button sits at (40, 300).
        UnityEngine.GUI.BeginGroup( new UnityEngine.Rect( UnityEngine.Screen.width / 20 - 50, UnityEngine.Screen.height / 2 - 50, UnityEngine.Screen.width, UnityEngine.Screen.height ) );
        if( UnityEngine.GUI.Button( new UnityEngine.Rect( 50, 50, 80, 50 ), SceneOneName ) )
        {
            UnityEngine.Application.LoadLevel( SceneOne );
        }
        // The label comes from SceneTwoName, but this button opens a link rather than loading a
        // scene.
        if( UnityEngine.GUI.Button( new UnityEngine.Rect( 50, 100, 80, 50 ), SceneTwoName ) )
		{
            UnityEngine.Application.OpenURL( "https://play.google.com/store/apps/developer?id=DraviRia" );
		}
        UnityEngine.GUI.EndGroup();
    }
    
    public virtual void  Main (){}
}
