/*
 * Turns touch input into driving commands for the object found as carScript. One finger drags an
 * on-screen wheel texture, which changes the shared static wheelAngle; Update maps that angle in
 * 20-degree bands to carScript.direksiyon, and once the finger lets go the angle springs back
 * toward zero at wheelFreeSpeed. Separate GUITexture buttons set carScript.motorInput and
 * carScript.brake while their finger stays down, and two toggles switch vitesDurumu, which flips
 * the sign of motorInput. Each control stores the fingerId that pressed it, so several fingers can
 * act at once. Start must run first, because it finds carScript and sizes the wheel from the
 * screen.
 */
using System;
using UnityEngine;

[Serializable]
public class multiTouch : MonoBehaviour
{
    // Max turning angle (in degrees), can be bigger than 360
    public float maximumAngle = 500.0f;

    // Degrees per second
    [NonSerialized]
    public static float wheelFreeSpeed=200;

    public float wheelSize = 256;

    [NonSerialized]
    public static float wheelAngle;

    [NonSerialized]
    public static bool wheelBeingHeld;

    // Rect where the wheel is placed on screen
    private Rect wheelPosition;

    // Screen position (y inverted) of wheel center.
    private Vector2 wheelCenter;

    /// <summary>
    /// Angle of the holding finger from straight up around wheelCenter, taken last frame, in the 0
    /// to 180 range that Vector2.Angle returns; the change from this to the current angle is what
    /// moves wheelAngle.
    /// </summary>
    private float wheelTempAngle;


    // Gui Deltas
    public Vector2 deltaPivot = Vector2.zero;

    public Texture2D wheelTexture;

    /// <summary>
    /// fingerId of the finger holding the wheel; -1 until a Began touch lands inside wheelPosition.
    /// </summary>
    private int touchId = -1;
    /// <summary>
    /// Each of these holds the fingerId that last pressed a control, and a Began touch on that
    /// control overwrites it.
    /// </summary>
    private int gazTouchId = 1;
    private int frenTouchId = 2;
    private int vitesDTouchId = 3;
    private int vitesRTouchId = 4;
    private int touchId6 = 5;
    private carScript carScript;
    private EndStateControl endstate;
    private collision_detect col_det;

    //kontrollerin tanımlanması
    public GUITexture gazPedali;
    public GUITexture frenPedali;
    public GUITexture vitesD;
    public GUITexture vitesR;
    public GUITexture kamera2;
    public Camera kamera_on;
    [NonSerialized]
    public static bool ShowGUI;
    [NonSerialized]
    public static bool guiKontrol;
    /// <summary>
    /// gazDurumu and frenDurumu are true while their pedal finger is down; vitesDurumu false gives
    /// forward motorInput 1, true gives -0.8; vitesDSecili tracks which of vitesD and vitesR is
    /// shown.
    /// </summary>
    bool gazDurumu = false;
    bool frenDurumu = false;
    bool vitesDurumu;
    bool vitesRIstegi = false;
    bool vitesDIstegi = false;
    bool vitesDSecili = true;
    private bool kameraKontrol;
    private float wheelFreeAngle;

	// Use this for initialization
	public virtual void  Start ()
	{
        // These statics are shared with other scripts, so they are reset here each time the scene
        // starts.
        ShowGUI = true;
        guiKontrol = true;
        kamera_on.enabled = true;
        // Every steering, gas and brake write below goes through this reference, so a scene
        // without a carScript breaks all of Update.
        carScript = (carScript)FindObjectOfType(typeof(carScript));

        // Initialize values
        wheelBeingHeld = false;
        // Square of side Screen.width / 3.5 in GUI coordinates (y down), near the left edge and 5
        // pixels above the bottom. On a 1400x800 screen: side 400, x = (1400 - 400) * 0.01 = 10, y
        // = 800 - 400 - 5 = 395.
        wheelPosition = new Rect( ( Screen.width - Screen.width / 3.5f) * 0.01f, Screen.height - Screen.width / 3.5f -5, Screen.width / 3.5f, Screen.width / 3.5f);
        
        // Converts the rectangle center to touch coordinates (y up) so it can be compared with
        // Touch.position; with the example above this gives (210, 205).
        wheelCenter = new Vector2(wheelPosition.x + wheelPosition.width * 0.5f, Screen.height - wheelPosition.y - wheelPosition.height * 0.5f);

        wheelAngle = 0;


        gazDurumu = false;
        frenDurumu = false;
        vitesRIstegi = false;
        vitesDIstegi = false;
        vitesD.enabled = true;
        vitesR.enabled = false;

	}


	/// <summary>
	/// Returns the static wheelAngle. Positive values come from counterclockwise drags and map to
	/// negative direksiyon.
	/// </summary>
	public virtual float  GetAngle ()
	{
        return wheelAngle;

	}

	// Update is called once per frame
	public virtual void  Update ()
	{
        //gui ekranini acip kapatmak icin HUD scriptinden gelen boolean kaosu!
        if (ShowGUI == true) { gazPedali.enabled = true; frenPedali.enabled = true; kamera2.enabled = true; } else { gazPedali.enabled = true; frenPedali.enabled = true; kamera2.enabled = true; }
        

        //direksiyon*************************************************************************************************//
        float angle = 0.0f;

		if ( wheelBeingHeld)
		{
            Vector2 position = new Vector2(0, 0);
            // The steering mapping and the release check run inside this loop, only for the touch
            // whose fingerId matches touchId; if that finger is absent, position stays (0, 0).
            for (int i = 0; i < Input.touches.Length; i++) { if (Input.touches[i].fingerId == touchId) { position = Input.touches[i].position;
            
            angle = GetAngle();
            

            // Each if below overwrites the one before, so the value that remains comes from the
            // highest band the angle has passed.
            if (angle == 0) carScript.direksiyon = (0);
            if (angle > 0) carScript.direksiyon = (0);
            if (angle < 10) carScript.direksiyon = (0);

            // Example: angle 95 passes every test up to > 90 and ends at -0.3; anything above 370
            // gives -1, and the clamp allows up to maximumAngle.
            if (angle > 10) carScript.direksiyon = (-0.1f);
            if (angle > 30) carScript.direksiyon = (-0.15f);
            if (angle > 50) carScript.direksiyon = (-0.2f);
            if (angle > 70) carScript.direksiyon = (-0.25f);
            if (angle > 90) carScript.direksiyon = (-0.3f);
            if (angle > 110) carScript.direksiyon = (-0.35f);
            if (angle > 130) carScript.direksiyon = (-0.4f);
            if (angle > 150) carScript.direksiyon = (-0.45f);
            if (angle > 170) carScript.direksiyon = (-0.5f);
            if (angle > 190) carScript.direksiyon = (-0.55f);
            if (angle > 210) carScript.direksiyon = (-0.6f);
            if (angle > 230) carScript.direksiyon = (-0.65f);
            if (angle > 250) carScript.direksiyon = (-0.7f);
            if (angle > 270) carScript.direksiyon = (-0.75f);
            if (angle > 290) carScript.direksiyon = (-0.8f);
            if (angle > 310) carScript.direksiyon = (-0.85f);
            if (angle > 330) carScript.direksiyon = (-0.9f);
            if (angle > 350) carScript.direksiyon = (-0.95f);
            if (angle > 370) carScript.direksiyon = (-1); 

            // Mirror image for negative angles: -95 ends at 0.3, below -370 gives 1.
            if (angle < -10) carScript.direksiyon = (0.1f);
            if (angle < -30) carScript.direksiyon = (0.15f);
            if (angle < -50) carScript.direksiyon = (0.2f);
            if (angle < -70) carScript.direksiyon = (0.25f);
            if (angle < -90) carScript.direksiyon = (0.3f);
            if (angle < -110) carScript.direksiyon = (0.35f);
            if (angle < -130) carScript.direksiyon = (0.4f);
            if (angle < -150) carScript.direksiyon = (0.45f);
            if (angle < -170) carScript.direksiyon = (0.5f);
            if (angle < -190) carScript.direksiyon = (0.55f);
            if (angle < -210) carScript.direksiyon = (0.6f);
            if (angle < -230) carScript.direksiyon = (0.65f);
            if (angle < -250) carScript.direksiyon = (0.7f);
            if (angle < -270) carScript.direksiyon = (0.75f);
            if (angle < -290) carScript.direksiyon = (0.8f);
            if (angle < -310) carScript.direksiyon = (0.85f);
            if (angle < -330) carScript.direksiyon = (0.9f);
            if (angle < -350) carScript.direksiyon = (0.95f);
            if (angle < -370) carScript.direksiyon = (1); 

            
            // Lifting or cancelling the finger releases the wheel, and the else branch starts
            // returning it to zero on the next frame.
            if ( Input.touches[i].phase == TouchPhase.Ended || Input.touches[i].phase == TouchPhase.Canceled ) wheelBeingHeld = false; } }
            
			// Vector2.Angle has no sign, so which side of the center the finger is on decides the
			// direction below.
			float newTempAngle = Vector2.Angle(Vector2.up, position - wheelCenter);

            if (Vector2.Distance (position, wheelCenter) > 20)
            {
                // Ignore if finger gets too close to the center (angle gets too unstable)
                if (position.x > wheelCenter.x )
                {
                    // On the right half, a growing angle from up is clockwise motion and lowers
                    // wheelAngle; on the left it is counterclockwise and raises it. A finger on
                    // the right moving from 30 to 40 degrees subtracts 10.
                    wheelAngle -= newTempAngle - wheelTempAngle;
                    

                }
    
                else
                     wheelAngle+=  newTempAngle - wheelTempAngle;

            }


                    
			// Clamp to the maximum angle
			if ( wheelAngle > maximumAngle )
			{
				// Clamps to plus or minus maximumAngle, 500 by default.
				wheelAngle = maximumAngle;
			
			}
				
			else if (	wheelAngle < -maximumAngle )
			{
				wheelAngle = -maximumAngle;
			
			}
			
				
			// Stored even inside the 20-pixel dead zone, so the next frame measures its change
			// from this position.
			wheelTempAngle = newTempAngle;
                    

            }

		// Wheel not being held by fingers
		else
		{
			// Check if any finger starts clicking it
			for (int i = 0; i < Input.touches.Length; i++)
				if ( Input.touches[i].phase == TouchPhase.Began )
					if ( wheelPosition.Contains (new Vector2(Input.touches[i].position.x, Screen.height - Input.touches[i].position.y))) 
					{
						// wheelPosition is in GUI coordinates, so the touch y is flipped before
						// Contains. If several fingers begin inside in one frame, the last one
						// checked takes the wheel.
						wheelBeingHeld = true;
						// Seeds the previous angle at the touch point, so the first held frame
						// adds no jump.
						wheelTempAngle = Vector2.Angle(Vector2.up, Input.touches[i].position - wheelCenter);
                        touchId = Input.touches[i].fingerId;
					}

			// Wheel free from fingers, check if it's not at the angle = 0 position yet
			if ( !Mathf.Approximately(0, wheelAngle ))
			{
                // Speed to add this frame to make it angle = 0
                float wheelFreeStep = (wheelFreeSpeed * Time.deltaTime);

                // Steering keeps following the angle while the wheel turns back, using the same
                // bands as the held case.
                wheelFreeAngle = GetAngle();

                if (wheelFreeAngle == 0) carScript.direksiyon = (0);
                if (wheelFreeAngle < 10) carScript.direksiyon = (0);
                if (wheelFreeAngle > 0) carScript.direksiyon = (0);
                if (wheelFreeAngle > -10) carScript.direksiyon = (0);

                if (wheelFreeAngle > 10) carScript.direksiyon = (-0.1f);
                if (wheelFreeAngle > 30) carScript.direksiyon = (-0.15f);
                if (wheelFreeAngle > 50) carScript.direksiyon = (-0.2f);
                if (wheelFreeAngle > 70) carScript.direksiyon = (-0.25f);
                if (wheelFreeAngle > 90) carScript.direksiyon = (-0.3f);
                if (wheelFreeAngle > 110) carScript.direksiyon = (-0.35f);
                if (wheelFreeAngle > 130) carScript.direksiyon = (-0.4f);
                if (wheelFreeAngle > 150) carScript.direksiyon = (-0.45f);
                if (wheelFreeAngle > 170) carScript.direksiyon = (-0.5f);
                if (wheelFreeAngle > 190) carScript.direksiyon = (-0.55f);
                if (wheelFreeAngle > 210) carScript.direksiyon = (-0.6f);
                if (wheelFreeAngle > 230) carScript.direksiyon = (-0.65f);
                if (wheelFreeAngle > 250) carScript.direksiyon = (-0.7f);
                if (wheelFreeAngle > 270) carScript.direksiyon = (-0.75f);
                if (wheelFreeAngle > 290) carScript.direksiyon = (-0.8f);
                if (wheelFreeAngle > 310) carScript.direksiyon = (-0.85f);
                if (wheelFreeAngle > 330) carScript.direksiyon = (-0.9f);
                if (wheelFreeAngle > 350) carScript.direksiyon = (-0.95f);
                if (wheelFreeAngle > 370) carScript.direksiyon = (-1); 

                if (wheelFreeAngle < -10) carScript.direksiyon = (0.1f);
                if (wheelFreeAngle < -30) carScript.direksiyon = (0.15f);
                if (wheelFreeAngle < -50) carScript.direksiyon = (0.2f);
                if (wheelFreeAngle < -70) carScript.direksiyon = (0.25f);
                if (wheelFreeAngle < -90) carScript.direksiyon = (0.3f);
                if (wheelFreeAngle < -110) carScript.direksiyon = (0.35f);
                if (wheelFreeAngle < -130) carScript.direksiyon = (0.4f);
                if (wheelFreeAngle < -150) carScript.direksiyon = (0.45f);
                if (wheelFreeAngle < -170) carScript.direksiyon = (0.5f);
                if (wheelFreeAngle < -190) carScript.direksiyon = (0.55f);
                if (wheelFreeAngle < -210) carScript.direksiyon = (0.6f);
                if (wheelFreeAngle < -230) carScript.direksiyon = (0.65f);
                if (wheelFreeAngle < -250) carScript.direksiyon = (0.7f);
                if (wheelFreeAngle < -270) carScript.direksiyon = (0.75f);
                if (wheelFreeAngle < -290) carScript.direksiyon = (0.8f);
                if (wheelFreeAngle < -310) carScript.direksiyon = (0.85f);
                if (wheelFreeAngle < -330) carScript.direksiyon = (0.9f);
                if (wheelFreeAngle < -350) carScript.direksiyon = (0.95f);
                if (wheelFreeAngle < -370) carScript.direksiyon = (1); 


				// If the the addition will make angle = 0, make sure it does, don't jump over it
				if ( Mathf.Abs(wheelFreeStep) > Mathf.Abs(wheelAngle) )
				{
					// Snaps to zero rather than overshooting. At 200 degrees per second and 0.02 s
					// per frame the step is 4, so an angle of 3 becomes 0 instead of -1.
					wheelAngle = 0;
                
				}

                else if (wheelAngle > 0) { wheelAngle -= wheelFreeStep; } else { wheelAngle += wheelFreeStep; }
			
			}



		}
        
        //******************************************************************************************//

        //gaz fren pedalinin düzenlenmesi
        #region pedal and vites control
        if ((gazDurumu == true) && (EndStateControl.EndGameState == false) && gazDurumu == true && collision_detect.gameOverKontrol ==false)//kamera kontrolune gitmesin diye
        {
            // While the finger stored in gazTouchId stays down, motorInput is 1 in forward and
            // -0.8 after the vitesR toggle.
            for (int i = 0; i < Input.touches.Length; i++) { if (Input.touches[i].fingerId == gazTouchId) { if (vitesDurumu == false) carScript.motorInput = 1; else if (vitesDurumu == true) carScript.motorInput = -0.8f;


            // Ended always releases the pedal; Canceled releases it only when the touch is still
            // over gazPedali.
            if (Input.touches[i].phase == TouchPhase.Ended || (Input.touches[i].phase == TouchPhase.Canceled && gazPedali.HitTest(Input.touches[i].position)))
            { carScript.motorInput = (0); gazDurumu = false; } } }


        }
        else
        {
            carScript.motorInput = 0; // no gas held, or the game is over
            // A new press only sets gazDurumu here, so gas applies from the next frame, and only
            // while neither end-state nor game-over flag is set.
            for (int i = 0; i < Input.touches.Length; i++) { if (Input.touches[i].phase == TouchPhase.Began && gazPedali.HitTest(Input.touches[i].position)) { gazDurumu = true; gazTouchId = Input.touches[i].fingerId; } }
        }

        if (frenDurumu == true)
        {
            // Brake holds at 35 while the finger stored in frenTouchId is down. Unlike the gas
            // pedal, the brake does not check the end-of-game flags.
            for (int i = 0; i < Input.touches.Length; i++) { if (Input.touches[i].fingerId == frenTouchId) { carScript.brake = (35);


            if (Input.touches[i].phase == TouchPhase.Ended || (Input.touches[i].phase == TouchPhase.Canceled && frenPedali.HitTest(Input.touches[i].position)))
            { carScript.brake = (0); frenDurumu = false; } } }

        }
        else
        {
            // A Began touch on frenPedali arms the brake and records its finger.
            for (int i = 0; i < Input.touches.Length; i++) { if (Input.touches[i].phase == TouchPhase.Began && frenPedali.HitTest(Input.touches[i].position)) { frenDurumu = true; frenTouchId = Input.touches[i].fingerId; } }
        }
        

        // Switching gear takes two frames: the press at 352 records the finger and sets
        // vitesRIstegi, then while that finger is still present this block shows vitesR, hides
        // vitesD and sets vitesDurumu for reverse.
        if (vitesRIstegi==true && vitesR.enabled==false)
        {
            for (int i = 0; i < Input.touches.Length; i++) { if (Input.touches[i].fingerId == vitesDTouchId) {
                vitesR.enabled = true;
                vitesD.enabled = false;
                vitesDurumu = true;
                vitesRIstegi = false;
                vitesDSecili = false; } }
                
        }
        else if (vitesDSecili == true)
        {            
            // Only listens on vitesD while that texture is the selected one.
            for (int i = 0; i < Input.touches.Length; i++) { if (Input.touches[i].phase == TouchPhase.Began && vitesD.HitTest(Input.touches[i].position)) { vitesDTouchId = Input.touches[i].fingerId;  vitesRIstegi = true; }
        
            }//burası aynen burda kalacak
        }


        // Mirror of the block above: a press on vitesR recorded at 369 switches back to vitesD and
        // forward drive.
        if (vitesDIstegi == true && vitesD.enabled == false)
        {
            for (int i = 0; i < Input.touches.Length; i++) { if (Input.touches[i].fingerId == vitesRTouchId) {
                vitesR.enabled = false;
                vitesD.enabled = true;
                vitesDurumu = false;
                vitesDIstegi = false;
                vitesDSecili = true; } }
        }
        else if (vitesDSecili==false)
        {
            for (int i = 0; i < Input.touches.Length; i++) if (Input.touches[i].phase == TouchPhase.Began && vitesR.HitTest(Input.touches[i].position)) { vitesRTouchId = Input.touches[i].fingerId; vitesDIstegi = true; }
        }
        #endregion
    }
	
	// Gui rendering
	public virtual void  OnGUI ()
	{
		// RotateAroundPivot changes GUI.matrix, so it is saved here and restored after drawing to
		// keep the rotation from carrying into later GUI drawing. deltaPivot shifts the pivot away
		// from the rectangle center.
		Matrix4x4 backup;
		backup = GUI.matrix;
		
		// Rotate around wheel center
		GUIUtility.RotateAroundPivot(-wheelAngle, wheelPosition.center + deltaPivot);
			
		// Draw the wheel
		GUI.DrawTexture(wheelPosition, wheelTexture);
			
		// Restore original matrix
		GUI.matrix = backup;
	}
}
