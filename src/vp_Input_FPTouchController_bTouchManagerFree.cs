using UnityEngine;

public class vp_Input_FPTouchController_bTouchManagerFree : vp_Input
{
	// using FPTouchController for simple movement and bTouchFree for buttons

	protected override void Awake() // called automatically by Unity when script goes live
	{
		m_Instance = this;
		SetupDefaults();
	}

	public override void SetupDefaults(string type = "")
	{
		base.SetupDefaults(type); // set up axes etc according to what component is attached to this object
		
	}
	
	// handle button input from the touch buttons
	public override bool DoGetButton(string button)
	{
		if (bTouchFree.GetTouch(button))
			return true;
		
		return false;
	}
	public override bool DoGetButtonUp(string button)
	{
		if (bTouchFree.GetTouchUp(button))
			return true;
		
		return false;
	}
	
	// handle mouse/joystick into fpsController
	public override float DoGetAxisRaw(string id)
	{
		switch (id)
		{
			case "Vertical":
				return FPTouchController.JoystickValue.y;
			case "Horizontal":
				return FPTouchController.JoystickValue.x;
			case "Mouse X":
				return FPTouchController.RotationValue.x;
			case "Mouse Y":
				return FPTouchController.RotationValue.y;	
		}
		
		return base.DoGetAxisRaw(id);
	}
}
