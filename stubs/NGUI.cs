// Stand-ins for NGUI's UIButton and UISprite, which no package registry serves: only the member each script reads or sets.
using UnityEngine;

/// <summary>
/// Unlike NGUI's UIButton, this one reacts to no press or hover itself.
/// </summary>
public class UIButton : MonoBehaviour
{
	public GameObject tweenTarget;
}

public class UISprite : MonoBehaviour
{
	public string spriteName;
}
