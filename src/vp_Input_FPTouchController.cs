using UnityEngine;

public class vp_Input_FPTouchController : vp_Input
{
	// using FPTouchController for simple movement

	protected override void Awake() // called automatically by Unity when script goes live
	{
		m_Instance = this;
		SetupDefaults();
	}

	public override void SetupDefaults(string type = "")
	{
		base.SetupDefaults(type); // set up axes etc according to what component is attached to this object
		
	}
	
	// handle mouse into fpsController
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
