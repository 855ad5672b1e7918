/// <summary>
/// Turns a centre body and its bound bodies. Start sizes each bound body relative to the centre and
/// offsets it along x. Update applies the keypad changes to the static speedFactor, clamps it, and
/// scales every orbit and spin step by it. The same speedFactor is read by DescriptionScript for
/// display.
/// </summary>
[System.Serializable]
public class OrbitScript : UnityEngine.MonoBehaviour
{
	public static float speedFactor = 1f;
	public float selfScaleFactor = 10f;
	public UnityEngine.Transform selfOrbit;
	public UnityEngine.Vector3 selfPos;
	public float orbitAngle;
	public float orbitRate = 1f;
	/// <summary>
	/// The five bound arrays are indexed in parallel. Both loops visit every slot of boundOrbits,
	/// so each slot must hold a Transform.
	/// </summary>
	public UnityEngine.Transform[] boundOrbits = new UnityEngine.Transform[10];
	public float[] boundRelativeScale = new float[10];
	public float[] boundDistance = new float[10];
	public float[] boundOrbitRates = new float[10];
	public float[] boundOrbitRotationRate = new float[10];
	public virtual void Start()
	{
		// Only an object named Sun is rescaled to selfScaleFactor on all axes. Any other centre
		// keeps its existing scale.
		if (this.selfOrbit.name == "Sun")
		{
			UnityEngine.Vector3 localScale = this.selfOrbit.transform.localScale;
			localScale.x = this.selfScaleFactor;
			localScale.y = this.selfScaleFactor;
			localScale.z = this.selfScaleFactor;
			this.selfOrbit.transform.localScale = localScale;
		}
		for (int i = 0; i < this.boundOrbits.Length; i = checked(i + 1))
		{
			// Example: centre scale 10, relative scale 0.1 and distance 5 give the body scale 1
			// and an x offset of 5*2*10*0.1 = 10.
			this.boundOrbits[i].transform.localScale = this.selfOrbit.transform.localScale * this.boundRelativeScale[i];
			UnityEngine.Vector3 position = this.boundOrbits[i].transform.position;
			position.x = this.selfOrbit.transform.position.x + this.boundDistance[i] * 2 * this.selfScaleFactor * 0.1f;
			this.boundOrbits[i].transform.position = position;
		}
	}
	public virtual void Update()
	{
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.KeypadPlus))
		{
			OrbitScript.speedFactor = OrbitScript.speedFactor + 0.5f;
		}
		else if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.KeypadMinus))
		{
			OrbitScript.speedFactor = OrbitScript.speedFactor - 0.5f;
		}
		// The clamp keeps speedFactor between 0.1 and 50 after any key press.
		if (OrbitScript.speedFactor >= 50f)
		{
			OrbitScript.speedFactor = 50f;
		}
		else if (OrbitScript.speedFactor <= 0.1f)
		{
			OrbitScript.speedFactor = 0.1f;
		}
		if (this.orbitAngle > 360)
		{
			this.orbitAngle = 0;
		}
		// The centre position is captured once per frame, and every bound body orbits this
		// snapshot.
		this.selfPos.x = this.selfOrbit.transform.position.x;
		this.selfPos.y = this.selfOrbit.transform.position.y;
		this.selfPos.z = this.selfOrbit.transform.position.z;
		this.orbitAngle = this.orbitAngle + this.orbitRate * UnityEngine.Time.deltaTime * OrbitScript.speedFactor;
		// The centre spins by orbitRate degrees every frame, with no scaling by deltaTime or
		// speedFactor.
		this.selfOrbit.transform.Rotate(0, this.orbitRate, 0);
		for (int i = 0; i < this.boundOrbits.Length; i = checked(i + 1))
		{
			UnityEngine.Debug.DrawLine(this.selfPos, this.boundOrbits[i].position, UnityEngine.Color.white);
			this.boundOrbits[i].transform.RotateAroundLocal(new UnityEngine.Vector3(0, 1, 0), this.boundOrbitRotationRate[i] * UnityEngine.Time.deltaTime * OrbitScript.speedFactor);
			// Each body first spins about its own y axis and then orbits the centre. Both steps
			// use the rate times deltaTime times speedFactor, in degrees.
			this.boundOrbits[i].transform.RotateAround(this.selfPos, new UnityEngine.Vector3(0, 1, 0), this.boundOrbitRates[i] * UnityEngine.Time.deltaTime * OrbitScript.speedFactor);
		}
	}
	public virtual void Main()
	{
	}
	public OrbitScript()
	{
	}
}
