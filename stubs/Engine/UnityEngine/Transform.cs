// Stand-in for UnityEngine.Transform (Unity engine is not available here).
// Holds the hierarchy and local values; world position is parent position + parent scale * local (no rotation).
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		internal Transform mParent;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		public Quaternion localRotation = Quaternion.identity;

		internal Transform() { }

		// Setting the parent keeps the world position and scale, as in Unity.
		public Transform parent
		{
			get { return mParent; }
			set
			{
				if (ReferenceEquals(value, mParent)) return;
				Vector3 wp = position, ws = Lossy();
				bool asset = Root().go.asset;
				if (mParent is null) Engine.roots.Remove(go); else mParent.children.Remove(this);
				mParent = value;
				if (value is null) { go.asset = asset; if (!asset) Engine.roots.Add(go); }
				else value.children.Add(this);
				Vector3 pp = value is null ? default(Vector3) : value.position, ps = value is null ? Vector3.one : value.Lossy();
				localPosition = Div(new Vector3(wp.x - pp.x, wp.y - pp.y, wp.z - pp.z), ps);
				localScale = Div(ws, ps);
				Engine.RefreshTree(go);
			}
		}

		public int childCount { get { return children.Count; } }

		public Transform GetChild(int index) { return children[index]; }

		public Transform FindChild(string name) { return Find(name); }

		// "a/b" walks down from this transform; on a placeholder object a missing child is created.
		public Transform Find(string name)
		{
			Transform t = this;
			foreach (string part in name.Split('/'))
			{
				Transform next = t.children.Find(c => c.go.name == part);
				if (next is null)
				{
					if (!t.go.placeholder) return null;
					next = Engine.Child(t.go, part).transform;
				}
				t = next;
			}
			return t;
		}

		public Vector3 position
		{
			get
			{
				if (mParent is null) return localPosition;
				Vector3 p = mParent.position, s = mParent.Lossy();
				return new Vector3(p.x + s.x * localPosition.x, p.y + s.y * localPosition.y, p.z + s.z * localPosition.z);
			}
		}

		public Vector3 InverseTransformPoint(Vector3 point)
		{
			Vector3 p = position;
			return Div(new Vector3(point.x - p.x, point.y - p.y, point.z - p.z), Lossy());
		}

		// Rotates by Euler angles in degrees (z, then x, then y), like Unity's Transform.Rotate in local space.
		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			localRotation = Mul(localRotation, Quaternion.Euler(new Vector3(xAngle, yAngle, zAngle)));
		}

		internal Transform Root() { return mParent is null ? this : mParent.Root(); }

		internal Vector3 Lossy()
		{
			Vector3 s = localScale;
			for (Transform p = mParent; p is not null; p = p.mParent)
				s = new Vector3(s.x * p.localScale.x, s.y * p.localScale.y, s.z * p.localScale.z);
			return s;
		}

		static Vector3 Div(Vector3 a, Vector3 b)
		{
			return new Vector3(b.x == 0 ? 0 : a.x / b.x, b.y == 0 ? 0 : a.y / b.y, b.z == 0 ? 0 : a.z / b.z);
		}

		static Quaternion Mul(Quaternion a, Quaternion b)
		{
			return new Quaternion(a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y, a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w, a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}
	}
}
