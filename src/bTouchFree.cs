using UnityEngine;
using System.Collections.Generic;

public class bTouchFree : MonoBehaviour
{
	// Class to create the event
	[System.Serializable]
	public class tTouchClass
	{
		public string Key;
		// If it's pressing
		public bool Touch;
		// If it's pressing continuously
		public bool Touching;
		// True when you have release
		public bool TouchUp;

	}

	// Singleton instance
	static bTouchFree instance;
	
	// The list of touchs
	List<tTouchClass> ArrayTouch = new List<tTouchClass>();
	
	void Start ()
	{
		instance = this;
	}
	
	void Update ()
	{
		for (int i = 0; i < ArrayTouch.Count; i++)
		{
			// The touchup is false by default
			ArrayTouch[i].TouchUp = false;
			// If it's touching, it's touching continuously
			if (ArrayTouch[i].Touch)
			{
				if (!ArrayTouch[i].Touching) ArrayTouch[i].Touching = true;
			}
			// If stop touching, touchup is true, and just one time
			else if (ArrayTouch[i].Touching)
			{
				ArrayTouch[i].Touching = false;
				ArrayTouch[i].TouchUp = true;
			}
		}
	}
	
	// The button have pressed. Use this to set the events from the Touch area
	public static void SetTouch(string key)
	{
		// The key is exist into index?
		int i = instance.GetKey(key);
		// if not, is new entry and create
		if (i == -1)
		{
			tTouchClass tTouch = new tTouchClass();
			tTouch.Key = key;
			tTouch.Touch = true;
			instance.ArrayTouch.Add(tTouch);
		}
		// if is exist, only update to true
		else instance.ArrayTouch[i].Touch = true;
	}
	
	// The button are released
	public static void SetTouchUp(string key)
	{
		// The key is exist into index?
		int i = instance.GetKey(key);
		if (i > -1) instance.ArrayTouch[i].Touch = false;
	}

	// Get if the button are press
	public static bool GetTouch(string key)
	{
		if (instance.GetKey(key) > -1 && instance.ArrayTouch[instance.GetKey(key)].Touch) return true;
		return false;
	}

	// Get if the button are released
	public static bool GetTouchUp(string key)
	{
		if (instance.GetKey(key) > -1 && instance.ArrayTouch[instance.GetKey(key)].TouchUp) return true;
		return false;
	}
	
	// Get the position of key in the index list
	int GetKey(string key)
	{
		for (int i = 0; i < ArrayTouch.Count; i++)
		{
			if (ArrayTouch[i].Key == key)
				return i;
		}
		
		return -1;
	}
}
