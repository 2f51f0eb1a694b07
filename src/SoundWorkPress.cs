using UnityEngine;

[AddComponentMenu("NGUI/Interaction/Play Sound")]
public class SoundWorkPress : MonoBehaviour
{
	public AudioClip audioClip;
	public Trigger trigger = Trigger.OnPress;

	/// <summary>
	/// Which sound event will trigger the sound to play.
	/// </summary>

	public enum Trigger
	{
		OnPress,				// Left mouse button press or touch-down event
		OnRelease,				// Left mouse button release or touch-up event
		Custom,					// Custom action
	}

	bool mIsPressed = false;
	
	/// <summary>
	/// Volume and pitch can be adjusted.
	/// </summary>

	[Range(0f, 1f)] public float volume = 1f;
	[Range(0f, 2f)] public float pitch = 1f;

	/// <summary>
	/// Play the sound attached to this object.
	/// </summary>

	void OnPress (bool isPressed)
	{
		if (trigger == Trigger.OnPress)
		{
			// A repeat event with the same pressed state returns here, so one press does not
			// restart the sound.
			if (mIsPressed == isPressed) return;
			mIsPressed = isPressed;
			
			// Setting the sprite to on first lets the check below pass on every fresh press in
			// OnPress mode.
			gameObject.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName = "button_on";
			if (mIsPressed != isPressed) gameObject.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName = "button_off";
		}

		// Every other case, including release in OnPress mode and the Custom trigger, stops the
		// sound and resets the sprite to off.
		if (enabled && (isPressed && trigger == Trigger.OnPress && gameObject.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName == "button_on" || !isPressed && trigger == Trigger.OnRelease)) 
		{
		// Play new
		gameObject.GetComponent<AudioSource>().Play();
		}
		else
		{
		// Stop old
		gameObject.GetComponent<AudioSource>().Stop();
		
		gameObject.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName = "button_off";
		}
		
	}
}
