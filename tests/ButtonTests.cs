/*
 * Drives the scene buttons from Program.Scene through Program.Press and Program.Release, then
 * checks the tween target's sprite name and whether the AudioSource plays. Loop and toggle flip
 * their sprite on each release, the loop sounds on alternate clicks, and pads light and play only
 * while held. Two tests alter a script before the first press.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// Each button is built and driven as the example host does it, as a Unity scene and NGUI would.
public class ButtonTests
{
	/// <summary>
	/// xUnit makes a new instance per test, so each test starts from a fresh scene.
	/// </summary>
	Dictionary<string, GameObject> buttons = Program.Scene();

	static string Sprite(GameObject button)
	{
		return button.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName;
	}

	static bool Playing(GameObject button)
	{
		return button.GetComponent<AudioSource>().isPlaying;
	}

	[Theory]
	[InlineData("loop", "button_on", "button_off")]
	[InlineData("toggle", "button_2_on", "button_2_off")]
	public void EachReleaseFlipsTheSprite(string name, string on, string off)
	{
		GameObject button = buttons[name];
		Program.Press(button);
		// A press alone leaves the sprite unchanged; only the release flips it.
		Assert.Equal(off, Sprite(button));
		Program.Release(button);
		Assert.Equal(on, Sprite(button));
		Program.Press(button);
		Program.Release(button);
		Assert.Equal(off, Sprite(button));
	}

	[Fact]
	public void LoopPlaysOnFirstClickAndStopsOnSecond()
	{
		GameObject loop = buttons["loop"];
		Program.Press(loop);
		Program.Release(loop);
		Assert.True(Playing(loop));
		Program.Press(loop);
		Program.Release(loop);
		Assert.False(Playing(loop));
	}

	[Theory]
	[InlineData("pad", "button_on", "button_off")]
	[InlineData("synth", "button_2_on", "button_2_off")]
	public void PadLightsAndPlaysWhileHeld(string name, string on, string off)
	{
		GameObject pad = buttons[name];
		Program.Press(pad);
		Assert.Equal(on, Sprite(pad));
		Assert.True(Playing(pad));
		Program.Release(pad);
		Assert.Equal(off, Sprite(pad));
		Assert.False(Playing(pad));
	}

	[Fact]
	public void PadTriggeredOnReleaseIsSilentOnPressAndPlaysOnRelease()
	{
		GameObject pad = Program.Button<SoundWorkPress>("button_off");
		// Set before pressing, so the press itself stays silent.
		pad.GetComponent<SoundWorkPress>().trigger = SoundWorkPress.Trigger.OnRelease;
		Program.Press(pad);
		Assert.False(Playing(pad));
		Program.Release(pad);
		Assert.True(Playing(pad));
	}

	[Fact]
	public void DisabledLoopDoesNotStartTheSound()
	{
		GameObject loop = buttons["loop"];
		loop.GetComponent<SoundWork>().enabled = false;
		Program.Press(loop);
		Program.Release(loop);
		// The sprite still flips with SoundWork disabled, but the sound stays stopped.
		Assert.Equal("button_on", Sprite(loop));
		Assert.False(Playing(loop));
	}
}
