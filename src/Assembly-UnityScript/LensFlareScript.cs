/// <summary>
/// Scales the lens flare's brightness once at start, based on the x scale of the object named Sun.
/// </summary>
[System.Serializable]
public class LensFlareScript : UnityEngine.MonoBehaviour
{
	public UnityEngine.LensFlare lensFlare;
	public virtual void Start()
	{
		UnityEngine.GameObject gameObject = UnityEngine.GameObject.Find("Sun");
		float d = 1f;
		// i steps through 1, 500, 250000 and so on, adding 0.5 while it stays below the scale. For
		// example, a scale of 10 gives d = 1.5.
		for (int i = 1; i < gameObject.transform.localScale.x; i = checked(i * 500))
		{
			d += 0.5f;
		}
		this.lensFlare.brightness = this.lensFlare.brightness * d;
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
	public LensFlareScript()
	{
	}
}
