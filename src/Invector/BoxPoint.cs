/*
 * Holds a top, center and bottom position together as one value.
 */
using UnityEngine;

namespace Invector
{
	public struct BoxPoint
	{
		public Vector3 top;
		public Vector3 center;
		public Vector3 bottom;
	}
}
