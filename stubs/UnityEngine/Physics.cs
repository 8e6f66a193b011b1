// Stand-in for the Unity engine: plain physics. Colliders are boxes around their object's position,
// hit by real ray tests; the physics engine itself is not rebuilt, so the host gives the wheels' rpm
// and sideways slip, and nothing moves by itself.
using System;

namespace UnityEngine
{
	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;

		public Ray (Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction * (1 / direction.magnitude);
		}
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public float distance;
	}

	public class Collision
	{
	}

	public class Collider : Component
	{
		public Vector3 center;
		public Vector3 size;

		// A ray that starts inside the box does not hit it
		public bool Raycast (Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			Vector3 middle = transform.position + center;
			float enter = float.NegativeInfinity, exit = float.PositiveInfinity;
			for (int axis = 0; axis < 3; axis++)
			{
				float low = middle[axis] - size[axis] / 2, high = middle[axis] + size[axis] / 2;
				float origin = ray.origin[axis], direction = ray.direction[axis];
				if (direction == 0)
				{
					if (origin < low || origin > high) return false;
					continue;
				}
				float t1 = (low - origin) / direction, t2 = (high - origin) / direction;
				enter = Math.Max(enter, Math.Min(t1, t2));
				exit = Math.Min(exit, Math.Max(t1, t2));
			}
			if (enter < 0 || enter > exit || enter > maxDistance) return false;
			hitInfo.point = ray.origin + ray.direction * enter;
			hitInfo.distance = enter;
			return true;
		}
	}

	public struct WheelHit
	{
		public Vector3 point;
		public float sidewaysSlip;
	}

	public class WheelCollider : Collider
	{
		public float radius;
		public float suspensionDistance;
		public float steerAngle;
		public float motorTorque;
		public float brakeTorque;
		// Given by the host, which plays the physics engine
		public float rpm;
		public float sidewaysSlip;

		// The ground below the wheel, within its suspension
		public bool GetGroundHit (out WheelHit hit)
		{
			hit = new WheelHit();
			RaycastHit ground;
			if (!Physics.Raycast(transform.TransformPoint(center), -transform.up, out ground, suspensionDistance + radius)) return false;
			hit.point = ground.point;
			hit.sidewaysSlip = sidewaysSlip;
			return true;
		}
	}

	public static class Physics
	{
		// The nearest hit among the active scene's colliders; wheels are not hit
		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			Ray ray = new Ray(origin, direction);
			hitInfo = new RaycastHit();
			bool found = false;
			foreach (GameObject o in Scene.objects)
				foreach (Component c in o.components)
				{
					RaycastHit hit;
					if (o.activeSelf && c is Collider && !(c is WheelCollider) && ((Collider)c).Raycast(ray, out hit, maxDistance) && (!found || hit.distance < hitInfo.distance))
					{
						hitInfo = hit;
						found = true;
					}
				}
			return found;
		}
	}

	public class Camera : Behaviour
	{
		// The scene's first camera
		public static Camera main { get { return (Camera)Object.FindObjectOfType(typeof(Camera)); } }

		// One world unit a screen pixel, looking along +z
		public Ray ScreenPointToRay (Vector3 position)
		{
			return new Ray(new Vector3(position.x, position.y, transform.position.z), Vector3.forward);
		}
	}
}
