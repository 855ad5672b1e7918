/// <summary>
/// Draws a text overlay on every GUI pass. It shows a title, a line of controls help, the current
/// value of OrbitScript.speedFactor, and the name of MouseOrbit.currentBody near the bottom of the
/// screen. All four boxes share one style object, and the code changes that style just before each
/// box. The order of those assignments therefore decides how each line looks.
/// </summary>
[System.Serializable]
public class DescriptionScript : UnityEngine.MonoBehaviour
{
	public UnityEngine.GUIStyle style;
	public virtual void OnGUI()
	{
		// The colour is reset on each pass because the last box leaves the shared style yellow.
		// Without this reset, every box drawn after the first pass would be yellow.
		this.style.normal.textColor = UnityEngine.Color.white;
		this.style.fontSize = 15;
		this.style.alignment = UnityEngine.TextAnchor.UpperCenter;
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, 30, UnityEngine.Screen.width, UnityEngine.Screen.height), "Simple Solar System", this.style);
		this.style.fontSize = 10;
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, 50, UnityEngine.Screen.width, UnityEngine.Screen.height), "Use Left and Right Arrow Keys to navigate between planets | Mouse Wheel to Zoom | +/- To Speed Up or Slow Down", this.style);
		this.style.fontSize = 12;
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, 70, UnityEngine.Screen.width, UnityEngine.Screen.height), Boo.Lang.Runtime.RuntimeServices.op_Addition("Speed Factor: X", OrbitScript.speedFactor), this.style);
		this.style.fontSize = 15;
		this.style.normal.textColor = UnityEngine.Color.yellow;
		// This box sits 50 pixels above the bottom edge. The label follows whatever body
		// MouseOrbit.currentBody holds at the time of each pass.
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, checked(UnityEngine.Screen.height - 50), UnityEngine.Screen.width, UnityEngine.Screen.height), MouseOrbit.currentBody.name, this.style);
	}
	public virtual void Main()
	{
	}
	public DescriptionScript()
	{
	}
}
