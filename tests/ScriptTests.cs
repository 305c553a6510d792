/*
 * Checks each script through the host. Every test rebuilds the scene with Example.Scene, drives
 * frames with Example.Play lines, then asserts on the GUIText fields, the Camera cull settings or
 * values read back through bTouchFree and vp_Input. Scene(true) gives the player the plain
 * touch-controller input, while Scene(false) gives it the bTouchManagerFree one; the last two
 * tests compare how each passes the Fire key.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
	[Fact]
	public void DistanceCullsLayer15AtCullDistanceSpherically ()
	{
		Example.Scene(false);
		Assert.Equal(2F, Camera.main.layerCullDistances[15]);
		Assert.Equal(0F, Camera.main.layerCullDistances[14]);
		Assert.True(Camera.main.layerCullSpherical);
	}

	[Fact]
	public void FPSMeterShowsAverageRateEachInterval ()
	{
		Example.Scene(false);
		for (int i = 0; i < 4; i++) Example.Play("0.1");
		Assert.Null(Example.fps.text);
		// This fifth Play completes the interval. The expected 16.67 is (50 + 5 × 10) / 6, the
		// mean of the six frames' rates, not six frames over 0.52 seconds.
		Example.Play("0.1");
		// The scene's first frame at 50 fps, then five at 10
		Assert.Equal("16.67", Example.fps.text);
	}

	[Fact]
	public void FPSMeterWithoutGUITextTurnsItselfOff ()
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		// An Update of the meter would touch the missing text and throw
		Example.Scene(false);
		Example.Play("1");
		Console.SetOut(console);
		Assert.Contains("FramesPerSecond needs a GUIText component!", output.ToString());
	}

	[Fact]
	public void bTouchFreeHoldsKeyUntilReleasedThenTouchUpForOneFrame ()
	{
		Example.Scene(false);
		Example.Play("0.02 press Jump");
		Assert.True(bTouchFree.GetTouch("Jump"));
		Example.Play("0.02 release Jump");
		Assert.False(bTouchFree.GetTouch("Jump"));
		Assert.True(bTouchFree.GetTouchUp("Jump"));
		Example.Play("0.02");
		Assert.False(bTouchFree.GetTouchUp("Jump"));
		// A key that was never pressed reads as neither held nor just released.
		Assert.False(bTouchFree.GetTouch("Crouch"));
		Assert.False(bTouchFree.GetTouchUp("Crouch"));
	}

	[Fact]
	public void bTMExampleShowsPressingWhileHeldAndTouchMeOnRelease ()
	{
		Example.Scene(false);
		Example.Play("0.02 press Fire");
		Assert.Equal("Pressing", Example.button.text);
		Example.Play("0.02 release Fire");
		Assert.Equal("Touch Me", Example.button.text);
	}

	[Fact]
	public void TouchControllerInputReadsJoystickAndLookButNotTouchButtons ()
	{
		Example.Scene(true);
		// The left-half touch at (150, 180) gives ((150 − 100) / 100, (180 − 100) / 100) = (0.5,
		// 0.8), which is shorter than 1 and so unscaled, read as Horizontal and Vertical. The
		// right-half touch gives its delta times 0.1, (1, −0.5), as Mouse X and Mouse Y.
		Assert.EndsWith("Vertical 0.8 Horizontal 0.5 Mouse X 1 Mouse Y -0.5 | Fire False up False",
			Example.Play("0.02 press Fire touch 150 180 0 0 touch 600 200 10 -5"));
		Assert.EndsWith("Fire False up False", Example.Play("0.02 release Fire"));
		Assert.Equal(0F, vp_Input.GetAxisRaw("Jump"));
	}

	[Fact]
	public void TouchButtonsInputHoldsButtonWhileItsKeyIsHeld ()
	{
		Example.Scene(false);
		Assert.EndsWith("Vertical 0.8 Horizontal 0.5 Mouse X 1 Mouse Y -0.5 | Fire True up False",
			Example.Play("0.02 press Fire touch 150 180 0 0 touch 600 200 10 -5"));
		Assert.EndsWith("Fire False up True", Example.Play("0.02 release Fire"));
	}
}
