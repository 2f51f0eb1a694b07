/*
 * Flips Toggle on each release and swaps the button target's sprite to match the new state.
 */
using UnityEngine;

public class ToggleButton : MonoBehaviour
{
public bool Toggle;

	void OnPress(bool Pressed)
	{
		
		// Press-down calls are ignored; only the release toggles.
		if (!Pressed)
		{
			Toggle = !Toggle;
		
			if (Toggle)
			{
			gameObject.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName = "button_on";
			}
		
			if (!Toggle)
			{
			gameObject.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName = "button_off";
			}
		}
	
	}
	
	void Update()
	{
	}
	
}
