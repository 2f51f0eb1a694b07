// Stands in for the host: the Unity scene that holds the buttons, and NGUI's UICamera that sends them OnPress and OnClick.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// The buttons a scene holds, by name.
	/// </summary>

	public static Dictionary<string, GameObject> Scene()
	{
		Dictionary<string, GameObject> buttons = new Dictionary<string, GameObject>
		{
			["loop"] = Button<ToggleButton>("button_off"),
			["toggle"] = Button<ToggleSynth>("button_2_off"),
			["pad"] = Button<SoundWorkPress>("button_off"),
			["synth"] = Button<SoundWorkSynth>("button_2_off"),
		};
		// Only the loop button also carries SoundWork; added last, it receives each message after
		// ToggleButton.
		buttons["loop"].AddComponent<SoundWork>();
		return buttons;
	}

	/// <summary>
	/// A button with its sound, its script, and a tween target whose sprite starts as given.
	/// </summary>

	public static GameObject Button<T>(string spriteName) where T : Component, new()
	{
		GameObject target = new GameObject();
		target.AddComponent<UISprite>().spriteName = spriteName;
		GameObject button = new GameObject();
		// The host and the tests reach the sprite only through this tweenTarget.
		button.AddComponent<UIButton>().tweenTarget = target;
		button.AddComponent<AudioSource>();
		button.AddComponent<T>();
		return button;
	}

	public static void Press(GameObject button)
	{
		button.SendMessage("OnPress", true);
	}

	/// <summary>
	/// A release over the same button: NGUI sends OnPress(false), then OnClick.
	/// </summary>

	public static void Release(GameObject button)
	{
		button.SendMessage("OnPress", false);
		button.SendMessage("OnClick");
	}

	static void Main()
	{
		Dictionary<string, GameObject> buttons = Scene();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			GameObject button = null;
			// && binds tighter than ||, so the two action checks form one test. Repeated spaces
			// are dropped, so "pad  press" still gives two words.
			if (words.Length != 2 || !buttons.TryGetValue(words[0], out button) || words[1] != "press" && words[1] != "release")
			{
				Console.WriteLine("usage: <loop|toggle|pad|synth> <press|release>");
				continue;
			}
			if (words[1] == "press") Press(button);
			else Release(button);
			Console.WriteLine(words[0] + " " + button.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName + (button.GetComponent<AudioSource>().isPlaying ? " playing" : " stopped"));
		}
	}
}
