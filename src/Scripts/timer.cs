using System;
using UnityEngine;

[Serializable]
public class timer : MonoBehaviour
{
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
        bool kontrol = true;

        oran = Screen.width / 27;
        guiText.fontSize = (int)(oran * 1.5f);

        zamanDevam = true;
		
		if (level_select.level1==kontrol)
			remainingTime=30;
		
		if (level_select.level2==kontrol)
			remainingTime=40;
			
		if (level_select.level3==kontrol)
			remainingTime=30;
			
		if (level_select.level4==kontrol)
			remainingTime=35;
			
		if (level_select.level5==kontrol)
			remainingTime=35;
			
		if (level_select.level6==kontrol)
			remainingTime=35;
			
		if (level_select.level7==kontrol)
			remainingTime=35;
			
		if (level_select.level8==kontrol)
			remainingTime=35;
			
		if (level_select.level9==kontrol)
			remainingTime=40;
			
		if (level_select.level10==kontrol)
			remainingTime=40;
			
		if (level_select.level11==kontrol)
			remainingTime=50;
			
		if (level_select.level12==kontrol)
			remainingTime=45;
		if (level_select.level13 == kontrol)
			remainingTime = 40;
		if (level_select.level14 == kontrol)
			remainingTime = 50;
        if (level_select.level15 == kontrol)
            remainingTime = 60;
        if (level_select.level16 == kontrol)
            remainingTime = 60;
        if (level_select.level17 == kontrol)
            remainingTime = 45;
        if (level_select.level18 == kontrol)
            remainingTime = 40;
        if (level_select.level19 == kontrol)
            remainingTime = 45;
        if (level_select.level20 == kontrol)
            remainingTime = 55;
        if (level_select.level21 == kontrol)
            remainingTime = 55;
        if (level_select.level22 == kontrol)
            remainingTime = 40;
        if (level_select.level23 == kontrol)
            remainingTime = 50;
        if (level_select.level24 == kontrol)
            remainingTime = 55;
        if (level_select.level25 == kontrol)
            remainingTime = 60;
        if (level_select.level26 == kontrol)
            remainingTime = 55;
        if (level_select.level27 == kontrol)
            remainingTime = 60;
        if (level_select.level28 == kontrol)
            remainingTime = 40;
        if (level_select.level29 == kontrol)
            remainingTime = 60;
        if (level_select.level30 == kontrol)
            remainingTime = 60;
        if (level_select.level31 == kontrol)
            remainingTime = 60;
        if (level_select.level32 == kontrol)
            remainingTime = 50;
        if (level_select.level33 == kontrol)
            remainingTime = 55;
        if (level_select.level34 == kontrol)
            remainingTime = 55;
        if (level_select.level35 == kontrol)
            remainingTime = 70;
        if (level_select.level36 == kontrol)
            remainingTime = 30;
        if (level_select.level37 == kontrol)
            remainingTime = 55;
        if (level_select.level38 == kontrol)
            remainingTime = 55;
        if (level_select.level39 == kontrol)
            remainingTime = 40;
        if (level_select.level40 == kontrol)
            remainingTime = 70;
	
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{	
        if (zamanDevam)
        {
            remainingTime -= Time.deltaTime;
            timerStatic = remainingTime;
        }
        if (remainingTime > 0)
            guiText.text = remainingTime.ToString("F0");
        else
        {
            guiText.text = "0";
            collision_detect.gameOverKontrol2 = true;    //zaman olduðunda gameover ekrnaýný got etsin
            collision_detect.gameOverKontrol = true;
        }
	}
}
