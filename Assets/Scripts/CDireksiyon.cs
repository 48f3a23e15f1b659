/*
 * Provides a mouse-driven steering wheel: pressing the left button inside the wheel rect grabs it,
 * dragging around the center accumulates wheelAngle, and releasing lets it return to zero at
 * wheelFreeSpeed degrees per second. wheelAngle is public, logged every frame, drawn as the
 * wheel's rotation in OnGUI, and written negated to CarController.direksiyonk.
 */
using UnityEngine;
public class CDireksiyon : MonoBehaviour {
public Texture2D wheelTexture;
public float maximumAngle = 500.0f;  
public float wheelAngle;
public float wheelSize =256;
public Vector2 deltaPivot = Vector2.zero;
public float wheelFreeSpeed =  200.0f;
//Wheel
private bool wheelBeingHeld;
private Rect wheelPosition;
private Vector2 wheelCenter;
private float wheelTempAngle;
// Use this for initialization
void Start () {
wheelBeingHeld = false;
// The rect uses the inspector wheelSize and sits flush with the bottom edge. With 256 on a
// 1080-high screen the top is 824 and the center is (138, 128) with y up.
wheelPosition = new Rect(10 ,Screen.height - wheelSize , wheelSize ,  wheelSize);
wheelCenter   = new Vector2(wheelPosition.x + wheelPosition.width * 0.5f, Screen.height - wheelPosition.y - wheelPosition.height * 0.5f );
wheelAngle    = 0;
}

public void GetAngle () {
}

void Update () {
         // Writes the current angle to the console each frame.
         print(wheelAngle);
if(wheelBeingHeld){
        Vector2 curPosition = Input.mousePosition;
        // The result is unsigned, from 0 to 180, so the x comparison below supplies the direction.
        float curWheelAngle = Vector2.Angle(Vector2.up, curPosition - wheelCenter);
        if(Vector2.Distance(curPosition, wheelCenter) > 20.0f){
            if(curPosition.x > wheelCenter.x)
               wheelAngle -= curWheelAngle - wheelTempAngle;
           else 
                wheelAngle += curWheelAngle - wheelTempAngle;
        }
        // The clamp keeps the angle within plus or minus maximumAngle, 500 by default.
        if(wheelAngle > maximumAngle) 
            wheelAngle =  maximumAngle;
        else if(wheelAngle < -maximumAngle) 
            wheelAngle = -maximumAngle;
        wheelTempAngle = curWheelAngle;
        // Release is checked after this frame's movement is applied, so the last drag still
        // counts.
        if(Input.GetMouseButtonUp(0)){ 
            wheelBeingHeld = false;
        }
} else {
         
        if(Input.GetMouseButtonDown(0))
        {
         // Mouse y is flipped to match the GUI rect.
         if(this.wheelPosition.Contains(new Vector2(Input.mousePosition.x,Screen.height- Input.mousePosition.y)))
            {
                this.wheelBeingHeld = true;
                this.wheelTempAngle = Vector2.Angle(Vector2.up, (Vector2)Input.mousePosition - wheelCenter);
            }
        }
       // wheel speed to zero
       if(!Mathf.Approximately(0, wheelAngle))
        {
          // At 200 degrees per second and 50 fps each frame removes 4 degrees, so 10 becomes 6,
          // then 2, then snaps to 0.
          float WheelFrame = (wheelFreeSpeed ) * Time.deltaTime;
           if(Mathf.Abs(WheelFrame) > Mathf.Abs(wheelAngle))
           {
                wheelAngle = 0;
               return;
           }else if(wheelAngle > 0)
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
        Matrix4x4 currentMatrix = GUI.matrix;
        //Pivot point
        GUIUtility.RotateAroundPivot(-wheelAngle , wheelPosition.center + deltaPivot);
        GUI.DrawTexture(wheelPosition,wheelTexture);
        // Restoring the matrix confines the rotation to the wheel.
        GUI.matrix = currentMatrix;
   }


}
