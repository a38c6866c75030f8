// Stand-in for Unity: transforms. Every GameObject has a RectTransform as its transform.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Transform : Component
	{
		internal List<Transform> children = new List<Transform>();
		public Transform parent { get; internal set; }
		public Vector3 position;
		public Vector3 localEulerAngles;

		public Vector3 eulerAngles {
			get { return parent == null ? localEulerAngles : parent.eulerAngles + localEulerAngles; }
			set { localEulerAngles = parent == null ? value : value - parent.eulerAngles; }
		}

		public Quaternion localRotation {
			get { return Quaternion.Euler(localEulerAngles); }
			set { localEulerAngles = value.eulerAngles; }
		}

		public Vector3 up {
			get {
				float z = eulerAngles.z * Mathf.Deg2Rad;
				return new Vector3(-(float)System.Math.Sin(z), (float)System.Math.Cos(z), 0f);
			}
		}

		public void SetParent(Transform newParent) => SetParent(newParent, true);

		/// <summary>
		/// worldPositionStays is ignored and nothing is adjusted, unlike Unity, which keeps the
		/// world pose when it is true.
		/// </summary>
		public void SetParent(Transform newParent, bool worldPositionStays)
		{
			parent?.children.Remove(this);
			parent = newParent;
			newParent?.children.Add(this);
		}

		public void Rotate(Vector3 angles) => localEulerAngles = localEulerAngles + angles;

		internal Transform root() => parent == null ? this : parent.root();

		internal IEnumerable<Transform> selfAndDescendants() => new[] { this }.Concat(children.ToList().SelectMany(c => c.selfAndDescendants()));

		internal override Component cloneFor(GameObject owner)
		{
			Transform t = (Transform)base.cloneFor(owner);
			t.children = new List<Transform>();
			return t;
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 anchorMin;
		public Vector2 anchorMax = Vector2.one;
		public Vector2 sizeDelta;
		public Vector2 offsetMin;
		public Vector2 offsetMax;
	}
}
