// Stand-in for Unity's Standard Assets 2D character (UnityStandardAssets._2D): walks sideways, slower
// while crouching, and jumps from the ground it started on, falling back under gravity.
using UnityEngine;

namespace UnityStandardAssets._2D
{
	public class PlatformerCharacter2D : MonoBehaviour
	{
		public float maxSpeed = 10f;
		public float crouchSpeed = .36f;
		public float jumpSpeed = 12f;
		public float gravity = 30f;
		float groundY;
		float verticalSpeed;

		void Start()
		{
			groundY = transform.position.y;
		}

		public void Move(float move, bool crouch, bool jump)
		{
			Vector3 position = transform.position;
			bool grounded = position.y <= groundY;
			verticalSpeed = grounded ? (jump ? jumpSpeed : 0) : verticalSpeed - gravity * Time.deltaTime;
			position.x += (crouch ? move * crouchSpeed : move) * maxSpeed * Time.deltaTime;
			position.y = System.Math.Max(groundY, position.y + verticalSpeed * Time.deltaTime);
			transform.position = position;
		}
	}
}
