/// <summary>
/// Keeps the particle emitter's size, lifetime and emission proportional to the parent's world x
/// scale. These values are recomputed every frame.
/// </summary>
[System.Serializable]
public class TrailScript : UnityEngine.MonoBehaviour
{
	private UnityEngine.Transform parentPlanet;
	public virtual void Start()
	{
		// The parent is captured once, so reparenting the object later leaves this field pointing
		// at the old parent.
		this.parentPlanet = this.transform.parent;
	}
	public virtual void Update()
	{
		// Example: a parent x scale of 2 gives size 0.5, energy 10 and emission 20.
		this.particleEmitter.minSize = this.parentPlanet.transform.lossyScale.x * 0.25f;
		this.particleEmitter.maxSize = this.parentPlanet.transform.lossyScale.x * 0.25f;
		this.particleEmitter.minEnergy = this.parentPlanet.transform.lossyScale.x * 5;
		this.particleEmitter.maxEnergy = this.parentPlanet.transform.lossyScale.x * 5;
		this.particleEmitter.minEmission = this.parentPlanet.transform.lossyScale.x * 10;
		this.particleEmitter.maxEmission = this.parentPlanet.transform.lossyScale.x * 10;
	}
	public virtual void Main()
	{
	}
}
