/// <summary>
/// Each LateUpdate, picks a body with the arrow keys, zooms with the wheel and places the camera
/// distance units behind that body on z, sharing the body through the static currentBody.
/// </summary>
[System.Serializable]
public class MouseOrbit : UnityEngine.MonoBehaviour
{
	public static UnityEngine.Transform currentBody;
	public UnityEngine.Transform[] bodies;
	public int bodyIndex;
	public float distance = 20f;
	public float zoomSpeed = 10f;
	public virtual void LateUpdate()
	{
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.RightArrow))
		{
			this.bodyIndex = checked(this.bodyIndex + 1) % this.bodies.Length;
		}
		else if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.LeftArrow))
		{
			// Adding Length before % keeps the index from going negative: from 0 with 3 bodies, (0
			// - 1 + 3) % 3 = 2.
			this.bodyIndex = checked(this.bodyIndex - 1 + this.bodies.Length) % this.bodies.Length;
		}
		MouseOrbit.currentBody = this.bodies[this.bodyIndex];
		this.distance = this.distance - UnityEngine.Input.GetAxis("Mouse ScrollWheel") * this.zoomSpeed;
		this.transform.position = MouseOrbit.currentBody.position + new UnityEngine.Vector3(0, 0, -this.distance);
	}
	public virtual void Main()
	{
	}
	public MouseOrbit()
	{
	}
}
