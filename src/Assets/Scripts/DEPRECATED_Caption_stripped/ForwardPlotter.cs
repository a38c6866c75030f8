/*
 * Evaluates a cubic Bezier curve at t using the Bernstein weights (1-t)^3, 3(1-t)^2t, 3(1-t)t^2
 * and t^3; at t=0.5 the weights are 0.125, 0.375, 0.375, 0.125.
 */
using UnityEngine;

namespace Mathx {
	public class ForwardPlotter{
		public static Vector2 getBezierFor(Vector2 pt0, Vector2 pt1, Vector2 pt2, Vector2 pt3, float t){
			Vector2 vn = ((Mathf.Pow (1.0f-t, 3.0f))*pt0) + ((3*(Mathf.Pow (1.0f-t, 2.0f))*t)*pt1) + (3*(1.0f-t)*(Mathf.Pow (t, 2.0f))*pt2) + (Mathf.Pow (t, 3.0f)*pt3);
			return vn;
		}

		private static Vector2 vectorMult(Vector2 v, float m){
			return new Vector2 (v.x*m, v.y*m); 
		}

		/// <summary>
		/// Sums componentwise; an empty array yields Vector2.zero.
		/// </summary>
		private static Vector2 vectorAdd(Vector2[] vs){
			Vector2 output = Vector2.zero;
			foreach(Vector2 v in vs){
				output.x += v.x;
				output.y += v.y;
			}

			return output;
		}
	}
}
