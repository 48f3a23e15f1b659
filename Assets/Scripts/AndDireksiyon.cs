/*
 * Turns a touch drag on an on-screen wheel into a steering value. Start sizes and places the wheel
 * at the bottom-left, Update follows one finger and adds up the turned angle in wheelAngle, and
 * OnGUI draws the texture rotated by that angle. While held, the angle is clamped to plus or minus
 * maximumAngle; once released, it eases back to zero at wheelFreeSpeed degrees per second. It is
 * written negated to CarController.direksiyonk on the same GameObject.
 */
using UnityEngine;

public class AndDireksiyon : MonoBehaviour {
public Texture2D wheelTexture;
public float maximumAngle = 360.0f;  
public float wheelSize =256;
public Vector2 deltaPivot = Vector2.zero;
public float wheelFreeSpeed =  400.0f;
//Wheel
private float wheelAngle;

private bool wheelBeingHeld;
private Rect wheelPosition;
private Vector2 wheelCenter;
private float wheelTempAngle;
void Start () {
// The size comes from screen width, replacing the inspector value. On a 1920x1080 screen it is
// about 581.8 px, so the rect top is 1080 - 581.8 - 5 = 493.2 in GUI coordinates (y down).
wheelSize = Screen.width / 3.3f;
wheelBeingHeld = false;
wheelPosition = new Rect(10 ,Screen.height - wheelSize - 5  , wheelSize ,  wheelSize);
// The center is converted to touch coordinates (y up), giving (300.9, 295.9) in the example above.
wheelCenter   = new Vector2(wheelPosition.x + wheelPosition.width * 0.5f, Screen.height - wheelPosition.y - wheelPosition.height * 0.5f );
wheelAngle    = 0;
}

public void GetAngle () {
}

/// <summary>
/// This is the fingerId of the touch holding the wheel; only that finger steers.
/// </summary>
private int touchId = -1;

void Update () {
if(wheelBeingHeld){
	
	//tablet vb. dokunmatik için
	Vector2 curPosition = new Vector2(0,0);
	for(var i = 0; i < Input.touchCount; ++i) {
		Touch touch = Input.touches[i];
		if(touch.fingerId == touchId)
		{
			curPosition = touch.position;
			
			if(touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
			{
				wheelBeingHeld = false;
			}
		}
	}
	
	
	// Vector2.Angle is unsigned, from 0 to 180 measured from straight up, so the finger's side of
	// the center picks the sign below.
	float curWheelAngle = Vector2.Angle(Vector2.up, curPosition - wheelCenter);
	
    // Inside a 20 px dead zone no turn is applied. On the right side, moving from 30 to 45 degrees
    // subtracts 15.
    if(Vector2.Distance(curPosition, wheelCenter) > 20.0f){
        if(curPosition.x > wheelCenter.x)
            wheelAngle -= curWheelAngle - wheelTempAngle;
       else 
            wheelAngle += curWheelAngle - wheelTempAngle;
    }
    
     //rotation limit controll
    if(wheelAngle > maximumAngle) 
        wheelAngle =  maximumAngle;
    else if(wheelAngle < -maximumAngle) 
        wheelAngle = -maximumAngle;

    // Storing this makes the next frame apply only the change since this one.
    wheelTempAngle = curWheelAngle;
} else {
	
	//tablet vb dokunmatik için
	for(var i = 0; i < Input.touchCount; ++i) {
	     Touch touch = Input.touches[i];
		if(touch.phase == TouchPhase.Began)
	     {
		 
		// Touch y is flipped because wheelPosition is a GUI rect.
		if(this.wheelPosition.Contains(new Vector2(touch.position.x,Screen.height - touch.position.y)))
         {
				this.wheelBeingHeld = true;
				this.wheelTempAngle = Vector2.Angle(Vector2.up, touch.position - wheelCenter);
                    touchId = touch.fingerId;                    
		 }	
         }
		}

	
	
	
	
    //wheel speed to zero
    if(!Mathf.Approximately(0, wheelAngle))
    {
        // At 400 degrees per second and 60 fps the step is about 6.67, so an angle of 10 becomes
        // 3.33 and then snaps to 0.
        float WheelFrame = (wheelFreeSpeed ) * Time.deltaTime;
       if(Mathf.Abs(WheelFrame) > Mathf.Abs(wheelAngle))
       {
            wheelAngle = 0;
            return;
       }
       else if(wheelAngle > 0)
       {
            wheelAngle -= WheelFrame;
       }else
       {
           wheelAngle += WheelFrame;
       }
    }
}
   
   GetComponent<CarController> ().direksiyonk = -1.0f * wheelAngle;
                    
   }
    void OnGUI(){
		
        Matrix4x4 currentMatrix = GUI.matrix;                         //get default matrix         
        GUIUtility.RotateAroundPivot(-wheelAngle , wheelPosition.center + deltaPivot); //wheel Rotate  X , Y wheel Position
        GUI.DrawTexture(wheelPosition,wheelTexture);                 //Draw Wheel
        // Restoring the matrix keeps later GUI drawing unrotated.
        GUI.matrix = currentMatrix;                                     //set to default matrix
	}


}
