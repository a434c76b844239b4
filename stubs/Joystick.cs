// Replacement for the on-screen joystick script the scripts expect (TankControlling reads its
// position); written here from that caller, as the original can't be had.
using UnityEngine;

/// <summary>Needs a GUITexture on the same object: the pad that is touched.</summary>
public class Joystick : MonoBehaviour
{
	/// <summary>The touch's offset from the pad's centre, -1 to 1 on each axis; zero while nothing touches it.</summary>
	public Vector2 position;

	public virtual void Update()
	{
		var pad = GetComponent<GUITexture>();
		var area = pad.pixelInset;
		position = Vector2.zero;
		foreach (var touch in Input.touches)
			if (touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled && pad.HitTest(touch.position))
			{
				position = new Vector2((touch.position.x - area.center.x) / (area.width / 2), (touch.position.y - area.center.y) / (area.height / 2));
				break;
			}
	}
}
