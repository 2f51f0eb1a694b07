using UnityEngine;

namespace AnimationOrTween
{
	/// <summary>
	/// Tween trigger, used with the UIButtonTween, UIButtonScale, and UIButtonRotation scripts.
	/// </summary>

	public enum Trigger
	{
		/// <summary>
		/// Members carry no explicit values, so each one's number is its position, and adding one
		/// in the middle shifts all that follow.
		/// </summary>
		OnClick,				// Left mouse button click (press and release) on the same object
		OnHover,				// Mouse hover
		OnPress,				// Left mouse button press
		OnHoverTrue,			// Hover when returning 'true'
		OnHoverFalse,			// Hover when returning 'false'
		OnPressTrue,			// Press when returning 'true'
		OnPressFalse,			// Press when returning 'false'
		OnActivate,				// OnClick + Controller OK button
		OnActivateTrue,			// User-level 'true' call to an event
		OnActivateFalse,		// User-level 'false' call to an event
		OnDoubleClick,			// Left mouse double click (two clicks within a short time)
		OnSelect,				// Object gains selection
		OnSelectTrue,			// Object gains selection
		OnSelectFalse,			// Object loses selection
	}

	/// <summary>
	/// Tween direction when triggered by buttons (i.e. hovering over a button will tween it forward if set to "Forward").
	/// Only used with the UIButtonTween, UIButtonScale, and UIButtonRotation scripts.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// The sign gives the play direction; Toggle is zero and so has neither sign.
		/// </summary>
		Reverse = -1,
		Toggle	=  0,
		Forward =  1,
	}

	/// <summary>
	/// Determines what happens if the object is already disabled when the Enable event happens:
	/// - DoNothing will do nothing (existing default behavior).
	/// - EnableThenPlay will set the active state to true and force the animation to start from the beginning.
	/// </summary>

	public enum EnableCondition
	{
		/// <summary>
		/// DoNothing is zero, the value an unset field of this type holds.
		/// </summary>
		DoNothing			= 0,
		EnableThenPlay		= 1,
	}

	/// <summary>
	/// What to do with the target game object when the animation finishes
	/// </summary>
	
	public enum DisableCondition
	{
		/// <summary>
		/// Values mirror the signs in Direction, so DisableAfterReverse pairs with Reverse and
		/// DisableAfterForward with Forward.
		/// </summary>
		DisableAfterReverse	= -1,
		DoNotDisable		=  0,
		DisableAfterForward =  1,
	}

}
