using UnityEngine;
using AnimationOrTween;

[AddComponentMenu("NGUI/Interaction/Play Sound")]
public class SoundWork : MonoBehaviour
{
	public ToggleButton ToggleButtonReference;
	public AudioClip audioClip;
	/// <summary>
	/// This is the nested Trigger below, which hides the AnimationOrTween one.
	/// </summary>
	public Trigger trigger = Trigger.OnClick;

	/// <summary>
	/// Which sound event will trigger the sound to play.
	/// </summary>

	public enum Trigger
	{
		OnClick,				// Left mouse button click (press and release) on the same object
		OnPres,				// Left mouse button press
		OnRelease,			// Left mouse button release
		Custom,				// Custom action
	}

	bool mIsOver = false;
	
	/// <summary>
	/// Volume and pitch can be adjusted.
	/// </summary>

	[Range(0f, 1f)] public float volume = 1f;
	[Range(0f, 2f)] public float pitch = 1f;

	/// <summary>
	/// Play or stop the sound attached to this object.
	/// </summary>

	void OnClick()
	{
		// The sprite name is read from the UIButton's tweenTarget, so that target needs a UISprite
		// and this object an AudioSource. Other names lead to Stop.
		if (enabled && trigger == Trigger.OnClick && gameObject.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName == "button_on" || gameObject.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName == "green_button_2") 
		{
		gameObject.GetComponent<AudioSource>().Play();
		}
		else
		{
		gameObject.GetComponent<AudioSource>().Stop();
		}
		
	}
}
