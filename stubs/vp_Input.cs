// A small replacement for the first-person framework's vp_Input, written from its callers:
// the controller reads input through the static calls, which ask the one live instance.
using UnityEngine;

public class vp_Input : MonoBehaviour
{
	protected static vp_Input m_Instance;

	protected virtual void Awake ()
	{
		m_Instance = this;
	}

	public virtual void SetupDefaults (string type = "")
	{
	}

	public static float GetAxisRaw (string axis) { return m_Instance.DoGetAxisRaw(axis); }
	public static bool GetButton (string button) { return m_Instance.DoGetButton(button); }
	public static bool GetButtonUp (string button) { return m_Instance.DoGetButtonUp(button); }

	public virtual float DoGetAxisRaw (string axis) { return Input.GetAxisRaw(axis); }
	public virtual bool DoGetButton (string button) { return Input.GetButton(button); }
	public virtual bool DoGetButtonUp (string button) { return Input.GetButtonUp(button); }
}
