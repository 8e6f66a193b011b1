/*
 * Draws a menu of three image buttons every GUI pass: one loads the level select scene, one opens
 * the store page and one quits. All three share one column, with tops a width-based step apart.
 */
using System;
using UnityEngine;

[Serializable]
public class play_ui : MonoBehaviour
{
	public GUIStyle play;
	public GUIStyle rate;
	public GUIStyle quit;
    private int oran;
    private string url = "market://details?id=com.example.busparkingsimulator";


	// Use this for initialization
	public virtual void Start(){
        // Only the play style's font scales with screen width; a 1280-pixel-wide screen gives 80.
        oran = Screen.width / 16;
        play.fontSize = oran;
    }
    

    public virtual void OnGUI() { 
		// The Y expression reduces to Screen.width/32 + Screen.height/6. At 1280x720 the tops fall
		// at 160, 320 and 480, x is about 906, and each button is 320 by 106.
		if (GUI.Button (new Rect (Screen.width-Screen.width/1.333f + Screen.width/20 + Screen.width/128 +Screen.width/2.5f, (Screen.height - (Screen.height - Screen.width / 8 - Screen.width / 32) + Screen.height/6 - Screen.width / 8), Screen.width / 4, Screen.width / 12), string.Empty, play))
        Application.LoadLevel("level_select");
        if (GUI.Button(new Rect(Screen.width - Screen.width / 1.333f + Screen.width / 20 + Screen.width / 128 + Screen.width / 2.5f, (Screen.height - (Screen.height - Screen.width / 8 - Screen.width / 32) + Screen.height/6), Screen.width / 4, Screen.width / 12), string.Empty, rate))
        Application.OpenURL(url);
        if (GUI.Button(new Rect(Screen.width - Screen.width / 1.333f + Screen.width / 20 + Screen.width / 128 + Screen.width / 2.5f, (Screen.height - (Screen.height - Screen.width / 8 - Screen.width / 32) + Screen.height/6 + Screen.width / 8), Screen.width / 4, Screen.width / 12), string.Empty, quit)) Application.Quit();
    }
}
