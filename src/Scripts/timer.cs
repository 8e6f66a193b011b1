/*
 * Counts down a time limit for the current level, shows it in the attached guiText, and sets
 * collision_detect's game-over flags once it runs out. Start picks remainingTime from the
 * level_select flags and scales the font to screen width; Update subtracts frame time while the
 * static zamanDevam is true and copies the value to timerStatic for other scripts.
 */
using System;
using UnityEngine;

[Serializable]
public class timer : MonoBehaviour
{
	/// <summary>
	/// Keeps its inspector value if no level flag is set; if several are set, the last matching if
	/// below wins.
	/// </summary>
	public float remainingTime;
	private level_select level_select;
    int oran;
    [NonSerialized]
    public static bool zamanDevam;
    private collision_detect col_det;
    [NonSerialized]
    public static float timerStatic;
	
	public virtual void Start ()
	{
        // Integer division, so a 1080-pixel-wide screen gives oran 40 and font size 60.
        oran = Screen.width / 27;
        guiText.fontSize = (int)(oran * 1.5f);

        // Static, so other scripts can pause the countdown by clearing it; it is reset to true on
        // every scene start.
        zamanDevam = true;
		
		if (level_select.level1)
			remainingTime=30;
		
		if (level_select.level2)
			remainingTime=40;
			
		if (level_select.level3)
			remainingTime=30;
			
		if (level_select.level4)
			remainingTime=35;
			
		if (level_select.level5)
			remainingTime=35;
			
		if (level_select.level6)
			remainingTime=35;
			
		if (level_select.level7)
			remainingTime=35;
			
		if (level_select.level8)
			remainingTime=35;
			
		if (level_select.level9)
			remainingTime=40;
			
		if (level_select.level10)
			remainingTime=40;
			
		if (level_select.level11)
			remainingTime=50;
			
		if (level_select.level12)
			remainingTime=45;
		if (level_select.level13)
			remainingTime = 40;
		if (level_select.level14)
			remainingTime = 50;
        if (level_select.level15)
            remainingTime = 60;
        if (level_select.level16)
            remainingTime = 60;
        if (level_select.level17)
            remainingTime = 45;
        if (level_select.level18)
            remainingTime = 40;
        if (level_select.level19)
            remainingTime = 45;
        if (level_select.level20)
            remainingTime = 55;
        if (level_select.level21)
            remainingTime = 55;
        if (level_select.level22)
            remainingTime = 40;
        if (level_select.level23)
            remainingTime = 50;
        if (level_select.level24)
            remainingTime = 55;
        if (level_select.level25)
            remainingTime = 60;
        if (level_select.level26)
            remainingTime = 55;
        if (level_select.level27)
            remainingTime = 60;
        if (level_select.level28)
            remainingTime = 40;
        if (level_select.level29)
            remainingTime = 60;
        if (level_select.level30)
            remainingTime = 60;
        if (level_select.level31)
            remainingTime = 60;
        if (level_select.level32)
            remainingTime = 50;
        if (level_select.level33)
            remainingTime = 55;
        if (level_select.level34)
            remainingTime = 55;
        if (level_select.level35)
            remainingTime = 70;
        if (level_select.level36)
            remainingTime = 30;
        if (level_select.level37)
            remainingTime = 55;
        if (level_select.level38)
            remainingTime = 55;
        if (level_select.level39)
            remainingTime = 40;
        if (level_select.level40)
            remainingTime = 70;
	
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{	
        if (zamanDevam)
        {
            remainingTime -= Time.deltaTime;
            // Only updated while counting, so timerStatic keeps the last value after a pause.
            timerStatic = remainingTime;
        }
        // F0 rounds for display, so 12.6 shows as 13. This check runs even when paused.
        if (remainingTime > 0)
            guiText.text = remainingTime.ToString("F0");
        else
        {
            // Shows "0" instead of a negative value, and both flags are set again every frame once
            // time is up.
            guiText.text = "0";
            collision_detect.gameOverKontrol2 = true;    //zaman olduğunda gameover ekrnaını got etsin
            collision_detect.gameOverKontrol = true;
        }
	}
}
