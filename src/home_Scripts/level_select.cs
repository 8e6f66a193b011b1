/*
 * Draws a 40-slot level picker with Unity's immediate-mode GUI, as four rows of ten square buttons
 * placed at fractions of the screen size. On every GUI pass it reads two saved integers per level
 * from PlayerPrefs, a progress value and a star count, and uses them to pick each slot's look: a
 * star style for 1 to 3 stars, EmptyStyle for an unlocked slot without stars, or the label-less
 * kilitli box for a locked one. Clicking a playable slot sets that level's public static flag,
 * requests the scene named "level_1" and shows loadingBos. Start clears all 40 flags and hides
 * loadingBos before any of this happens.
 */
using UnityEngine;
using System;

[Serializable]
public class level_select : MonoBehaviour
{
	public Texture2D replay;
	/// <summary>
	/// The three star styles are chosen only by the saved star count: 3, 2 or 1. Their fontSize is
	/// overwritten on every OnGUI pass from the screen width, so a font size set on them in the
	/// Inspector does not survive the first draw.
	/// </summary>
	public GUIStyle oneStar;
	public GUIStyle twoStar;
	public GUIStyle threeStar;
	/// <summary>
	/// Style for locked slots. It is always drawn with an empty label and its button result is
	/// discarded, so it only fills the slot visually. It is the one style here whose fontSize is
	/// never changed.
	/// </summary>
	public GUIStyle kilitli;
	/// <summary>
	/// Used in two cases: level 1 when its star value is not 1, 2 or 3, and any of levels 2 to 40
	/// whose progress value is exactly 5. Its fontSize follows the screen width like the star
	/// styles.
	/// </summary>
	public GUIStyle EmptyStyle;
	/// <summary>
	/// Copies of the saved integers under the keys "level1" to "level40", refreshed at the start of
	/// every OnGUI pass. For levels 2 to 40 the drawing code treats exactly 5 as unlocked and any
	/// value below 5 as locked. PlayerPrefs.GetInt returns 0 for a missing key, so a level with no
	/// saved entry reads as locked.
	/// </summary>
	private int levelReached_1;
	private int levelReached_2;
	private int levelReached_3;
	private int levelReached_4;
	private int levelReached_5;
	private int levelReached_6;
	private int levelReached_7;
	private int levelReached_8;
	private int levelReached_9;
	private int levelReached_10;
	private int levelReached_11;
	private int levelReached_12;
	private int levelReached_13;
	private int levelReached_14;
	private int levelReached_15;
	private int levelReached_16;
	private int levelReached_17;
	private int levelReached_18;
	private int levelReached_19;
	private int levelReached_20;
	private int levelReached_21;
	private int levelReached_22;
	private int levelReached_23;
	private int levelReached_24;
	private int levelReached_25;
	private int levelReached_26;
	private int levelReached_27;
	private int levelReached_28;
	private int levelReached_29;
	private int levelReached_30;
	private int levelReached_31;
	private int levelReached_32;
	private int levelReached_33;
	private int levelReached_34;
	private int levelReached_35;
	private int levelReached_36;
	private int levelReached_37;
	private int levelReached_38;
	private int levelReached_39;
	private int levelReached_40;
	/// <summary>
	/// Copies of the saved integers under the keys "levelStar_1" to "levelStar_40", also refreshed
	/// on every pass. The values 1, 2 and 3 select oneStar, twoStar and threeStar. A value of 0, a
	/// missing key or any other number selects no star style, and the slot's look then depends on
	/// its progress value instead (level 1 falls to EmptyStyle).
	/// </summary>
	private int lvl1_star;
	private int lvl2_star;
	private int lvl3_star;
	private int lvl4_star;
	private int lvl5_star;
	private int lvl6_star;
	private int lvl7_star;
	private int lvl8_star;
	private int lvl9_star;
	private int lvl10_star;
	private int lvl11_star;
	private int lvl12_star;
	private int lvl13_star;
	private int lvl14_star;
	private int lvl15_star;
	private int lvl16_star;
	private int lvl17_star;
	private int lvl18_star;
	private int lvl19_star;
	private int lvl20_star;
	private int lvl21_star;
	private int lvl22_star;
	private int lvl23_star;
	private int lvl24_star;
	private int lvl25_star;
	private int lvl26_star;
	private int lvl27_star;
	private int lvl28_star;
	private int lvl29_star;
	private int lvl30_star;
	private int lvl31_star;
	private int lvl32_star;
	private int lvl33_star;
	private int lvl34_star;
	private int lvl35_star;
	private int lvl36_star;
	private int lvl37_star;
	private int lvl38_star;
	private int lvl39_star;
	private int lvl40_star;
	/// <summary>
	/// Font size in pixels shared by every labelled style, recomputed each pass as Screen.width /
	/// 28 with integer division. A 1280-pixel-wide screen gives 45 (45.7 truncated), a 1920-pixel
	/// one gives 68 and an 800-pixel one gives 28.
	/// </summary>
	private int ekranOran;
	private multiTouch multi;
	/// <summary>
	/// One flag per slot, numbered like the button labels. A click sets only its own slot's flag,
	/// just before the scene load is requested. Because they are static, they keep their values
	/// across the scene change. Nothing in this class reads them, and nothing here sets them to
	/// true except a click, which is why Start clears all 40.
	/// </summary>
	[NonSerialized]
	public static bool level1;
	[NonSerialized]
	public static bool level2;
	[NonSerialized]
	public static bool level3;
	[NonSerialized]
	public static bool level4;
	[NonSerialized]
	public static bool level5;
	[NonSerialized]
	public static bool level6;
	[NonSerialized]
	public static bool level7;
	[NonSerialized]
	public static bool level8;
	[NonSerialized]
	public static bool level9;
	[NonSerialized]
	public static bool level10;
	[NonSerialized]
	public static bool level11;
	[NonSerialized]
	public static bool level12;
	[NonSerialized]
	public static bool level13;
	[NonSerialized]
	public static bool level14;
	[NonSerialized]
	public static bool level15;
	[NonSerialized]
	public static bool level16;
	[NonSerialized]
	public static bool level17;
	[NonSerialized]
	public static bool level18;
	[NonSerialized]
	public static bool level19;
	[NonSerialized]
	public static bool level20;
	[NonSerialized]
	public static bool level21;
	[NonSerialized]
	public static bool level22;
	[NonSerialized]
	public static bool level23;
	[NonSerialized]
	public static bool level24;
	[NonSerialized]
	public static bool level25;
	[NonSerialized]
	public static bool level26;
	[NonSerialized]
	public static bool level27;
	[NonSerialized]
	public static bool level28;
	[NonSerialized]
	public static bool level29;
	[NonSerialized]
	public static bool level30;
	[NonSerialized]
	public static bool level31;
	[NonSerialized]
	public static bool level32;
	[NonSerialized]
	public static bool level33;
	[NonSerialized]
	public static bool level34;
	[NonSerialized]
	public static bool level35;
	[NonSerialized]
	public static bool level36;
	[NonSerialized]
	public static bool level37;
	[NonSerialized]
	public static bool level38;
	[NonSerialized]
	public static bool level39;
	[NonSerialized]
	public static bool level40;
	/// <summary>
	/// Hidden by Start and activated by a click on any playable slot, right after the load request.
	/// It therefore only becomes visible once a choice has been made on this visit.
	/// </summary>
	public GameObject loadingBos;
	/// <summary>
	/// Text whose font size is kept in step with the buttons through ekranOran on every pass. This
	/// class changes nothing else on it.
	/// </summary>
	public GUIText loading;

	/// <summary>
	/// Resets shared state when the component starts. All 40 static flags go back to false, so a
	/// flag left true by an earlier pick does not stay set when this screen is shown again. The
	/// loading object is then hidden until a slot is clicked. The flags are cleared before
	/// loadingBos is touched, so they are reset even if that reference is unassigned.
	/// </summary>
	public virtual void  Start ()
	{
		level1=false;
		level2=false;
		level3=false;
		level4=false;
		level5=false;
		level6=false;
		level7=false;
		level8=false;
		level9=false;
		level10=false;
		level11=false;
		level12=false;
		level13=false;
		level14=false;
		level15=false;
		level16=false;
		level17=false;
		level18=false;
		level19=false;
		level20=false;
		level21=false;
		level22=false;
		level23=false;
		level24=false;
		level25=false;
		level26=false;
		level27=false;
		level28=false;
		level29=false;
		level30=false;
		level31=false;
		level32=false;
		level33=false;
		level34=false;
		level35=false;
		level36=false;
		level37=false;
		level38=false;
		level39=false;
		level40=false;
		// Hidden here and shown again only by one of the click handlers in OnGUI.
		loadingBos.SetActive(false);
	}

	/// <summary>
	/// Unity calls this for every GUI event, usually several times per frame (layout, repaint and
	/// input events), so everything below, including the 80 PlayerPrefs reads, repeats on each
	/// call. Each pass first sizes fonts from the current screen width, then refreshes the saved
	/// values, then draws levels 1 to 40 in order. A slot drawn later at the same rectangle appears
	/// on top of an earlier one. GUI.Button returns true only for the event in which that button is
	/// clicked, so only the clicked branch runs its load steps.
	/// </summary>
	public virtual void  OnGUI ()
	{
		ekranOran=Screen.width / 28;
		// The same size goes to EmptyStyle and the three star styles. kilitli keeps whatever size
		// it was given in the Inspector, and its label is always empty anyway.
		EmptyStyle.fontSize = ekranOran;
		oneStar.fontSize=ekranOran;
		twoStar.fontSize=ekranOran;
		threeStar.fontSize=ekranOran;
		loading.fontSize = ekranOran;
		// Keys come in pairs per level: "levelN" for progress and "levelStar_N" for stars, with N
		// from 1 to 40 and no zero padding. Because they are read on every pass, a value written
		// elsewhere while this screen is open shows up on the next GUI event. On a fresh install
		// every key is absent, so every value read here is 0.
		levelReached_1=PlayerPrefs.GetInt("level1");
		lvl1_star=PlayerPrefs.GetInt("levelStar_1");
		levelReached_2=PlayerPrefs.GetInt("level2");
		lvl2_star=PlayerPrefs.GetInt("levelStar_2");
		levelReached_3=PlayerPrefs.GetInt("level3");
		lvl3_star=PlayerPrefs.GetInt("levelStar_3");
		levelReached_4=PlayerPrefs.GetInt("level4");
		lvl4_star=PlayerPrefs.GetInt("levelStar_4");
		levelReached_5=PlayerPrefs.GetInt("level5");
		lvl5_star=PlayerPrefs.GetInt("levelStar_5");
		levelReached_6=PlayerPrefs.GetInt("level6");
		lvl6_star=PlayerPrefs.GetInt("levelStar_6");
		levelReached_7=PlayerPrefs.GetInt("level7");
		lvl7_star=PlayerPrefs.GetInt("levelStar_7");
		levelReached_8=PlayerPrefs.GetInt("level8");
		lvl8_star=PlayerPrefs.GetInt("levelStar_8");
		levelReached_9=PlayerPrefs.GetInt("level9");
		lvl9_star=PlayerPrefs.GetInt("levelStar_9");
		levelReached_10=PlayerPrefs.GetInt("level10");
		lvl10_star=PlayerPrefs.GetInt("levelStar_10");
		levelReached_11=PlayerPrefs.GetInt("level11");
		lvl11_star=PlayerPrefs.GetInt("levelStar_11");
		levelReached_12=PlayerPrefs.GetInt("level12");
		lvl12_star=PlayerPrefs.GetInt("levelStar_12");
		levelReached_13=PlayerPrefs.GetInt("level13");
		lvl13_star=PlayerPrefs.GetInt("levelStar_13");
		levelReached_14=PlayerPrefs.GetInt("level14");
		lvl14_star=PlayerPrefs.GetInt("levelStar_14");
		levelReached_15=PlayerPrefs.GetInt("level15");
		lvl15_star=PlayerPrefs.GetInt("levelStar_15");
		levelReached_16=PlayerPrefs.GetInt("level16");
		lvl16_star=PlayerPrefs.GetInt("levelStar_16");
		levelReached_17=PlayerPrefs.GetInt("level17");
		lvl17_star=PlayerPrefs.GetInt("levelStar_17");
		levelReached_18=PlayerPrefs.GetInt("level18");
		lvl18_star=PlayerPrefs.GetInt("levelStar_18");
		levelReached_19=PlayerPrefs.GetInt("level19");
		lvl19_star=PlayerPrefs.GetInt("levelStar_19");
		levelReached_20=PlayerPrefs.GetInt("level20");
		lvl20_star=PlayerPrefs.GetInt("levelStar_20");
		levelReached_21=PlayerPrefs.GetInt("level21");
		lvl21_star=PlayerPrefs.GetInt("levelStar_21");
		levelReached_22=PlayerPrefs.GetInt("level22");
		lvl22_star=PlayerPrefs.GetInt("levelStar_22");
		levelReached_23=PlayerPrefs.GetInt("level23");
		lvl23_star=PlayerPrefs.GetInt("levelStar_23");
		levelReached_24=PlayerPrefs.GetInt("level24");
		lvl24_star=PlayerPrefs.GetInt("levelStar_24");
		levelReached_25=PlayerPrefs.GetInt("level25");
		lvl25_star=PlayerPrefs.GetInt("levelStar_25");
		levelReached_26=PlayerPrefs.GetInt("level26");
		lvl26_star=PlayerPrefs.GetInt("levelStar_26");
		levelReached_27=PlayerPrefs.GetInt("level27");
		lvl27_star=PlayerPrefs.GetInt("levelStar_27");
		levelReached_28=PlayerPrefs.GetInt("level28");
		lvl28_star=PlayerPrefs.GetInt("levelStar_28");
		levelReached_29=PlayerPrefs.GetInt("level29");
		lvl29_star=PlayerPrefs.GetInt("levelStar_29");
		levelReached_30=PlayerPrefs.GetInt("level30");
		lvl30_star=PlayerPrefs.GetInt("levelStar_30");
		levelReached_31=PlayerPrefs.GetInt("level31");
		lvl31_star=PlayerPrefs.GetInt("levelStar_31");
		levelReached_32=PlayerPrefs.GetInt("level32");
		lvl32_star=PlayerPrefs.GetInt("levelStar_32");
		levelReached_33=PlayerPrefs.GetInt("level33");
		lvl33_star=PlayerPrefs.GetInt("levelStar_33");
		levelReached_34=PlayerPrefs.GetInt("level34");
		lvl34_star=PlayerPrefs.GetInt("levelStar_34");
		levelReached_35=PlayerPrefs.GetInt("level35");
		lvl35_star=PlayerPrefs.GetInt("levelStar_35");
		levelReached_36=PlayerPrefs.GetInt("level36");
		lvl36_star=PlayerPrefs.GetInt("levelStar_36");
		levelReached_37=PlayerPrefs.GetInt("level37");
		lvl37_star=PlayerPrefs.GetInt("levelStar_37");
		levelReached_38=PlayerPrefs.GetInt("level38");
		lvl38_star=PlayerPrefs.GetInt("levelStar_38");
		levelReached_39=PlayerPrefs.GetInt("level39");
		lvl39_star=PlayerPrefs.GetInt("levelStar_39");
		levelReached_40=PlayerPrefs.GetInt("level40");
		lvl40_star=PlayerPrefs.GetInt("levelStar_40");
		

		// Level 1
		if(lvl1_star==3){
			// Level 1 is handled differently from the other 39 slots. Its star checks form one
			// if/else-if chain, so exactly one button is drawn and it is always clickable. Any
			// star value other than 3, 2 or 1 falls to EmptyStyle rather than kilitli, so level 1
			// is never shown locked. At 1280x720 its rectangle is x = 1280 - 1280/1.03 ≈ 37.3, y =
			// 720/3.82 - 720/11.21 ≈ 188.5 - 64.2 = 124.3, with a side of 1280/14 = 91 after
			// integer division.
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"1",threeStar))
			{
				// On a click, the slot's static flag is set first, then the scene named "level_1"
				// is requested, then the loading object is shown. Every slot in this method
				// requests that same scene name. Within this class, the flag is therefore the only
				// thing that records which level was chosen; without it, the remaining two steps
				// are identical for all 40 slots.
				level1=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(lvl1_star==2){
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"1",twoStar))
			{
				level1=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(lvl1_star==1){
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"1",oneStar))
			{
				level1=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else{
			// This is the branch taken on a fresh install, where levelStar_1 reads 0. It is also
			// taken for any stored star value outside 1 to 3. In both cases the slot stays
			// playable and is simply drawn without stars.
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"1",EmptyStyle))
			{
				level1=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		// Level 2
		if(levelReached_2==5)
		{
			// From level 2 onward, each slot is drawn by four separate if statements rather than
			// one chain. This first one draws a playable EmptyStyle button only when the progress
			// value is exactly 5; a value of 4 or 6 does not pass. Column 2's x is twice the
			// column-1 offset plus Screen.width/15, with integer division. At 1280 wide that is 2
			// × 37.28 + 85 ≈ 159.6, about 122 pixels right of column 1, which leaves a gap of
			// roughly 31 pixels beside the 91-pixel buttons.
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15 ,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"2",EmptyStyle))
			{
				level2=true;
				// Level 2 also requests the scene named "level_1". The level2 flag set just before
				// is what tells this click apart from a click on level 1.
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		// This test and the two after it are not chained to the progress check above, so they run
		// whatever the progress value is. If progress is 5 and stars are 3, two clickable buttons
		// are drawn at the same rectangle: the EmptyStyle one first and the threeStar one on top.
		// Both handlers run the same three steps, so a click gives the same result whichever
		// button takes it.
		if(lvl2_star==3){
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15 ,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"2",threeStar))
			{
				level2=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		// This test is separate from the one above, but a single star value can equal only one of
		// 3, 2 and 1. So at most one star-styled button is drawn per slot.
		if(lvl2_star==2){
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15 ,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"2",twoStar))
			{
				level2=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		// Only this last star test has an else branch. As a result, the locked box is drawn
		// whenever the star value is anything other than 1 and progress is below 5. On a fresh
		// save (stars 0, progress 0) the slot shows only the locked box. With stars 0 and progress
		// 5 it shows only the EmptyStyle button. With stars 1 the locked branch is skipped
		// whatever the progress is.
		if(lvl2_star==1)
		{
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15 ,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"2",oneStar))
			{
				level2=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_2<5)
		{
			// The locked box is a GUI.Button with an empty label whose return value is discarded,
			// so clicking it does nothing here.
			GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15 ,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 3
		if(levelReached_3==5)
		{
			// Column 3 is placed at Screen.width / 4.47, about 22.4% of the width: 286.4 on a
			// 1280-wide screen, roughly 127 pixels right of column 2. Columns 3 to 10 each use a
			// single division of the width, unlike the composite formulas of columns 1 and 2.
			if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"3",EmptyStyle))
			{
				level3=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl3_star==3){
			if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"3",threeStar))
			{
				level3=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl3_star==2){
			if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"3",twoStar))
			{
				level3=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl3_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"3",oneStar))
			{
				level3=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_3<5)
		{
			// The locked box repeats the exact rectangle of the four playable buttons above it. If
			// the x or y formula for a slot is changed, all five draw calls of that slot must
			// change together, or the locked and unlocked looks will appear in different places.
			GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 4
		if(levelReached_4==5)
		{
			// Column 4 sits at Screen.width / 3.12, about 32.1% of the width: 410.3 pixels at
			// 1280, about 124 pixels after column 3.
			if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"4",EmptyStyle))
			{
				level4=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl4_star==3){
			if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"4",threeStar))
			{
				level4=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl4_star==2){
			if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"4",twoStar))
			{
				level4=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl4_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"4",oneStar))
			{
				level4=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_4<5)
		{
			GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 5
		if(levelReached_5==5)
		{
			// Column 5 sits at Screen.width / 2.4, which is 533.3 at 1280 wide and 800 at 1920
			// wide.
			if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"5",EmptyStyle))
			{
				level5=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl5_star==3){
			if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"5",threeStar))
			{
				level5=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl5_star==2){
			if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"5",twoStar))
			{
				level5=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl5_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"5",oneStar))
			{
				level5=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_5<5)
		{
			GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 6
		
		if(levelReached_6==5)
		{
			// Column 6 sits at Screen.width / 1.94, 659.8 at 1280 wide. The column steps so far
			// are about 122, 127, 124, 123 and 126 pixels at that width, so the spacing is close
			// to even but not exact.
			if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"6",EmptyStyle))
			{
				level6=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl6_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"6",threeStar))
			{
				level6=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl6_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"6",twoStar))
			{
				level6=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl6_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"6",oneStar))
			{
				level6=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_6<5)
		{
			GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 7
		if(levelReached_7==5)
		{
			// Column 7 sits at Screen.width / 1.64, 780.5 at 1280 wide, about 121 pixels after
			// column 6.
			if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"7",EmptyStyle))
			{
				level7=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl7_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"7",threeStar))
			{
				level7=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl7_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"7",twoStar))
			{
				level7=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl7_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"7",oneStar))
			{
				level7=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_7<5)
		{
			GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 8
		if(levelReached_8==5)
		{
			// Column 8 sits at Screen.width / 1.41, 907.8 at 1280 wide, about 127 pixels after
			// column 7.
			if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"8",EmptyStyle))
			{
				level8=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl8_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"8",threeStar))
			{
				level8=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl8_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"8",twoStar))
			{
				level8=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl8_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"8",oneStar))
			{
				level8=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_8<5)
		{
			GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 9
		if(levelReached_9==5)
		{
			// Column 9 sits at Screen.width / 1.24, 1032.3 at 1280 wide.
			if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"9",EmptyStyle))
			{
				level9=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl9_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"9",threeStar))
			{
				level9=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl9_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"9",twoStar))
			{
				level9=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl9_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"9",oneStar))
			{
				level9=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_9<5)
		{
			GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 10
		if(levelReached_10==5)
		{
			// Column 10 is the last: Screen.width / 1.11, which is 1153.2 at 1280 wide. With a
			// 91-pixel side the right edge is near 1244, about 36 pixels inside the screen. At
			// 1920 wide, x ≈ 1729.7 and the side is 137, so the edge is near 1866.7. "10" is the
			// first two-character label and uses the same ekranOran font size as the single
			// digits.
			if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"10",EmptyStyle))
			{
				level10=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl10_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"10",threeStar))
			{
				level10=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl10_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"10",twoStar))
			{
				level10=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl10_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"10",oneStar))
			{
				level10=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_10<5)
		{
			GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 3.82f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 11
		if(levelReached_11==5)
		{
			// Row 2 starts here. Every row reuses the same column x formulas and changes only the
			// first term of y, here Screen.height / 2.29 minus Screen.height / 11.21. At 720 high
			// that is 314.4 - 64.2 ≈ 250.2, about 126 pixels below row 1. Button size comes from
			// the width while y comes from the height, so a 91-pixel button on a 1280x720 screen
			// leaves about 35 pixels between rows.
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"11",EmptyStyle))
			{
				level11=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl11_star==3){
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"11",threeStar))
			{
				level11=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl11_star==2){
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"11",twoStar))
			{
				level11=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl11_star==1)
		{
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"11",oneStar))
			{
				level11=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_11<5)
		{
			// Level 11's locked box, in column 1 of row 2. At 1920x1080 its rectangle starts near
			// x = 55.9, y = 471.6 - 96.3 = 375.3, with a 137-pixel side.
			GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 12
		if(levelReached_12==5)
		{
			// Column 2 of row 2 reuses the composite x formula from level 2. Changing column 2's
			// offset therefore means the same edit in levels 2, 12, 22 and 32, in all five draw
			// calls of each.
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15 ,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"12",EmptyStyle))
			{
				level12=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl12_star==3){
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15 ,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"12",threeStar))
			{
				level12=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl12_star==2){
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15 ,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"12",twoStar))
			{
				level12=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl12_star==1)
		{
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15 ,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"12",oneStar))
			{
				level12=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_12<5)
		{
			// When a saved star value is 1, this locked box is skipped even if the progress value
			// is below 5, so a starred slot always stays playable.
			GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15 ,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 13
		if(levelReached_13==5)
		{
			if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"13",EmptyStyle))
			{
				level13=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl13_star==3){
			if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"13",threeStar))
			{
				level13=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl13_star==2){
			if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"13",twoStar))
			{
				level13=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl13_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"13",oneStar))
			{
				level13=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_13<5)
		{
			GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 14
		if(levelReached_14==5)
		{
			// Level 14, row 2 column 4: about (410.3, 250.2) at 1280x720. Only its label, flag and
			// rectangle differ from level 4's block.
			if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"14",EmptyStyle))
			{
				level14=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl14_star==3){
			if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"14",threeStar))
			{
				level14=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl14_star==2){
			if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"14",twoStar))
			{
				level14=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl14_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"14",oneStar))
			{
				level14=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_14<5)
		{
			GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 15
		
		if(levelReached_15==5)
		{
			if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"15",EmptyStyle))
			{
				level15=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl15_star==3){
			if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"15",threeStar))
			{
				level15=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl15_star==2){
			if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"15",twoStar))
			{
				level15=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl15_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"15",oneStar))
			{
				level15=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_15<5)
		{
			GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 16
		
		if(levelReached_16==5)
		{
			// Level 16 is the first slot of row 2's right half. At 1280x720 it starts near x =
			// 659.8, y = 250.2.
			if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"16",EmptyStyle))
			{
				level16=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl16_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"16",threeStar))
			{
				level16=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl16_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"16",twoStar))
			{
				level16=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl16_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"16",oneStar))
			{
				level16=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_16<5)
		{
			GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 17
		
		if(levelReached_17==5)
		{
			if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"17",EmptyStyle))
			{
				level17=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl17_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"17",threeStar))
			{
				level17=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl17_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"17",twoStar))
			{
				level17=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl17_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"17",oneStar))
			{
				level17=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_17<5)
		{
			GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 18
		
		if(levelReached_18==5)
		{
			// Level 18: x = Screen.width / 1.41, y on row 2. At 1920x1080 that is about (1361.7,
			// 375.3).
			if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"18",EmptyStyle))
			{
				level18=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl18_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"18",threeStar))
			{
				level18=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl18_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"18",twoStar))
			{
				level18=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl18_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"18",oneStar))
			{
				level18=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_18<5)
		{
			GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 19
		
		if(levelReached_19==5)
		{
			if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"19",EmptyStyle))
			{
				level19=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl19_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"19",threeStar))
			{
				level19=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl19_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"19",twoStar))
			{
				level19=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl19_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"19",oneStar))
			{
				level19=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_19<5)
		{
			GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 20
		
		if(levelReached_20==5)
		{
			// Level 20 ends row 2 at column 10, about (1153.2, 250.2) at 1280x720.
			if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"20",EmptyStyle))
			{
				level20=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl20_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"20",threeStar))
			{
				level20=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl20_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"20",twoStar))
			{
				level20=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl20_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"20",oneStar))
			{
				level20=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_20<5)
		{
			GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 2.29f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 21
		
		if(levelReached_21==5)
		{
			// Row 3 begins: y = Screen.height / 1.63 - Screen.height / 11.21, which is 441.7 -
			// 64.2 ≈ 377.5 at 720 high, about 127 pixels below row 2. At 1080 high it is about
			// 566.2.
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"21",EmptyStyle))
			{
				level21=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl21_star==3){
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"21",threeStar))
			{
				level21=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl21_star==2){
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"21",twoStar))
			{
				level21=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl21_star==1)
		{
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"21",oneStar))
			{
				level21=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_21<5)
		{
			GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 22
		if(levelReached_22==5)
		{
			// Level 22 again uses column 2's composite formula, about x = 159.6 at 1280 wide and
			// 239.8 at 1920 wide.
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15 ,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"22",EmptyStyle))
			{
				level22=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl22_star==3){
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15 ,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"22",threeStar))
			{
				level22=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl22_star==2){
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"22",twoStar))
			{
				level22=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl22_star==1)
		{
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15 ,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"22",oneStar))
			{
				level22=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_22<5)
		{
			GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15 ,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 23
		if(levelReached_23==5)
		{
			if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"23",EmptyStyle))
			{
				level23=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl23_star==3){
			if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"23",threeStar))
			{
				level23=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl23_star==2){
			if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"23",twoStar))
			{
				level23=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl23_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"23",oneStar))
			{
				level23=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_23<5)
		{
			GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 24
		if(levelReached_24==5)
		{
			// Level 24 is row 3 column 4, about (410.3, 377.5) at 1280x720. It follows the same
			// progress-then-stars order as every slot from 2 to 40.
			if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"24",EmptyStyle))
			{
				level24=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl24_star==3){
			if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"24",threeStar))
			{
				level24=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl24_star==2){
			if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"24",twoStar))
			{
				level24=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl24_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"24",oneStar))
			{
				level24=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_24<5)
		{
			GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 25
		if(levelReached_25==5)
		{
			if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"25",EmptyStyle))
			{
				level25=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl25_star==3){
			if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"25",threeStar))
			{
				level25=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl25_star==2){
			if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"25",twoStar))
			{
				level25=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl25_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"25",oneStar))
			{
				level25=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_25<5)
		{
			GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 26
		
		if(levelReached_26==5)
		{
			// Level 26 also requests "level_1"; only the level26 flag marks this choice.
			if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"26",EmptyStyle))
			{
				level26=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl26_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"26",threeStar))
			{
				level26=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl26_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"26",twoStar))
			{
				level26=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl26_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"26",oneStar))
			{
				level26=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_26<5)
		{
			GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 27
		
		if(levelReached_27==5)
		{
			if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"27",EmptyStyle))
			{
				level27=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl27_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"27",threeStar))
			{
				level27=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl27_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"27",twoStar))
			{
				level27=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl27_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"27",oneStar))
			{
				level27=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_27<5)
		{
			GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		// Level 28
		
		if(levelReached_28==5)
		{
			// Level 28 is row 3 column 8, about (907.8, 377.5) at 1280x720.
			if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"28",EmptyStyle))
			{
				level28=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl28_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"28",threeStar))
			{
				level28=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl28_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"28",twoStar))
			{
				level28=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl28_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"28",oneStar))
			{
				level28=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_28<5)
		{
			GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 29
		
		if(levelReached_29==5)
		{
			if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"29",EmptyStyle))
			{
				level29=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl29_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"29",threeStar))
			{
				level29=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl29_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"29",twoStar))
			{
				level29=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl29_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"29",oneStar))
			{
				level29=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_29<5)
		{
			GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 30
		
		if(levelReached_30==5)
		{
			// Level 30 ends row 3, about (1153.2, 377.5) at 1280x720.
			if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"30",EmptyStyle))
			{
				level30=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl30_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"30",threeStar))
			{
				level30=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl30_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"30",twoStar))
			{
				level30=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl30_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"30",oneStar))
			{
				level30=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_30<5)
		{
			GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 1.63f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 31
		
		if(levelReached_31==5)
		{
			// Row 4 is the last: y = Screen.height / 1.26 - Screen.height / 11.21, which is 571.4
			// - 64.2 ≈ 507.2 at 720 high, so a 91-pixel button ends near 598. At 1024x768 the side
			// is 73 and y ≈ 609.5 - 68.5 = 541.0, so the bottom edge is near 614. At 1920x1080 y ≈
			// 760.8 and the bottom edge is near 897.8.
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"31",EmptyStyle))
			{
				level31=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl31_star==3){
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"31",threeStar))
			{
				level31=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl31_star==2){
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"31",twoStar))
			{
				level31=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl31_star==1)
		{
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"31",oneStar))
			{
				level31=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_31<5)
		{
			GUI.Button(new Rect(Screen.width - Screen.width / 1.03f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 32
		if(levelReached_32==5)
		{
			// Level 32 uses column 2's composite x on row 4, about (159.6, 507.2) at 1280x720.
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15 ,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"32",EmptyStyle))
			{
				level32=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl32_star==3){
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15 ,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"32",threeStar))
			{
				level32=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl32_star==2){
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"32",twoStar))
			{
				level32=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl32_star==1)
		{
			if(GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15 ,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"32",oneStar))
			{
				level32=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_32<5)
		{
			GUI.Button(new Rect(Screen.width - Screen.width / 1.03f + Screen.width - Screen.width / 1.03f + Screen.width/15 ,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 33
		if(levelReached_33==5)
		{
			if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"33",EmptyStyle))
			{
				level33=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl33_star==3){
			if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"33",threeStar))
			{
				level33=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl33_star==2){
			if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"33",twoStar))
			{
				level33=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl33_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"33",oneStar))
			{
				level33=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_33<5)
		{
			GUI.Button(new Rect(Screen.width / 4.47f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 34
		if(levelReached_34==5)
		{
			// Level 34, row 4 column 4: about (410.3, 507.2) at 1280x720, or (615.4, 760.8) at
			// 1920x1080.
			if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"34",EmptyStyle))
			{
				level34=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl34_star==3){
			if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"34",threeStar))
			{
				level34=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl34_star==2){
			if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"34",twoStar))
			{
				level34=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl34_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"34",oneStar))
			{
				level34=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_34<5)
		{
			GUI.Button(new Rect(Screen.width / 3.12f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 35
		if(levelReached_35==5)
		{
			if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"35",EmptyStyle))
			{
				level35=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl35_star==3){
			if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"35",threeStar))
			{
				level35=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl35_star==2){
			if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"35",twoStar))
			{
				level35=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl35_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"35",oneStar))
			{
				level35=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_35<5)
		{
			GUI.Button(new Rect(Screen.width / 2.4f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 36
		
		if(levelReached_36==5)
		{
			// Level 36 is row 4 column 6, about (659.8, 507.2) at 1280x720.
			if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"36",EmptyStyle))
			{
				level36=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl36_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"36",threeStar))
			{
				level36=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl36_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"36",twoStar))
			{
				level36=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl36_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"36",oneStar))
			{
				level36=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_36<5)
		{
			GUI.Button(new Rect(Screen.width / 1.94f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 37
		
		if(levelReached_37==5)
		{
			if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"37",EmptyStyle))
			{
				level37=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl37_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"37",threeStar))
			{
				level37=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl37_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"37",twoStar))
			{
				level37=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl37_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"37",oneStar))
			{
				level37=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_37<5)
		{
			GUI.Button(new Rect(Screen.width / 1.64f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		// Level 38
		
		if(levelReached_38==5)
		{
			// Level 38 is row 4 column 8, about (907.8, 507.2) at 1280x720.
			if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"38",EmptyStyle))
			{
				level38=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl38_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"38",threeStar))
			{
				level38=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl38_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"38",twoStar))
			{
				level38=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl38_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"38",oneStar))
			{
				level38=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_38<5)
		{
			GUI.Button(new Rect(Screen.width / 1.41f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		// Level 39
		
		if(levelReached_39==5)
		{
			// Level 39 is row 4 column 9, about (1032.3, 507.2) at 1280x720.
			if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"39",EmptyStyle))
			{
				level39=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl39_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"39",threeStar))
			{
				level39=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl39_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"39",twoStar))
			{
				level39=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl39_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"39",oneStar))
			{
				level39=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_39<5)
		{
			GUI.Button(new Rect(Screen.width / 1.24f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
		
		// Level 40
		
		if(levelReached_40==5)
		{
			// Level 40 is the bottom-right slot, about (1153.2, 507.2) at 1280x720. It follows the
			// same four-test pattern as levels 2 to 39, so on a fresh save it shows only the
			// locked box.
			if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"40",EmptyStyle))
			{
				// level40 is the last of the 40 flags. Adding a slot means a new static flag, a
				// reset in Start, a new pair of PlayerPrefs keys with their fields and reads, and
				// a new block like this one with its own rectangle.
				level40=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl40_star==3){
			if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"40",threeStar))
			{
				level40=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		if(lvl40_star==2){
			if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"40",twoStar))
			{
				level40=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		// The same else rule applies here: the locked box appears when the star value is anything
		// other than 1 and progress is below 5.
		if(lvl40_star==1)
		{
			if(GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),"40",oneStar))
			{
				level40=true;
				Application.LoadLevel("level_1");
				loadingBos.SetActive(true);
			}
		}
		else if(levelReached_40<5)
		{
			// This is the last draw call of each pass, so this locked box is drawn over anything
			// earlier at the same spot. As with every locked slot, clicking it does nothing.
			GUI.Button(new Rect(Screen.width / 1.11f,Screen.height / 1.26f - Screen.height / 11.21f,Screen.width/14,Screen.width/14),string.Empty,kilitli);
		}
	}
}
