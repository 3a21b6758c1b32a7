// Stand-in for the Unity engine's physics (UnityEngine): axis-aligned boxes, rigidbodies that only
// carry a velocity, and a ray cast; Host.Frame moves the bodies and sends the touch messages.
namespace UnityEngine
{
	// A box of size around the object's position.
	public class Collider : Component
	{
		public Vector3 size = new Vector3(1, 1, 1);
		public bool isTrigger;
	}

	// The same box in x and y alone.
	public class Collider2D : Component
	{
		public Vector3 size = new Vector3(1, 1, 0);
		public bool isTrigger;
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float mass = 1;

		// An impulse changes the velocity at once; the frame moves the body.
		public void AddForce(Vector3 force, ForceMode mode) => velocity += force / mass;
	}

	public class CharacterController : Component
	{
	}

	public class Collision
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public Rigidbody rigidbody => gameObject.GetComponent<Rigidbody>();
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}

	public struct RaycastHit
	{
		public Vector3 point;
	}

	public static class Physics
	{
		// The nearest collider the ray enters, at any distance.
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			hit = new RaycastHit();
			float nearest = float.MaxValue;
			foreach (Collider collider in Host.Active<Collider>())
			{
				float enter = float.MinValue, exit = float.MaxValue;
				for (int axis = 0; axis < 3; axis++)
				{
					float near = (collider.transform.position[axis] - collider.size[axis] / 2 - ray.origin[axis]) / ray.direction[axis];
					float far = (collider.transform.position[axis] + collider.size[axis] / 2 - ray.origin[axis]) / ray.direction[axis];
					if (float.IsNaN(near) || float.IsNaN(far)) { enter = float.MaxValue; break; }
					enter = System.Math.Max(enter, System.Math.Min(near, far));
					exit = System.Math.Min(exit, System.Math.Max(near, far));
				}
				if (enter >= 0 && enter <= exit && enter < nearest)
				{
					nearest = enter;
					hit.point = ray.origin + ray.direction * enter;
				}
			}
			return nearest < float.MaxValue;
		}
	}
}
