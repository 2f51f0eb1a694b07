/*
 * Same release-driven toggle as ToggleButton, but swaps the target sprite between the button_2 on
 * and off names.
 */
using UnityEngine;

public class ToggleSynth : MonoBehaviour {

	public bool Toggle;

	void OnPress (bool Pressed) {
		if (!Pressed){
			
			// With Toggle left at its default false, the first release shows the on sprite.
			Toggle = !Toggle;
			
			if (Toggle)	{
			
				gameObject.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName = "button_2_on";
			}
		
			if (!Toggle) {
			
				gameObject.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName = "button_2_off";
			}
		}
	}

	
	void Update () {
	}
}
