/*
 * Bit flags that combine, so Top | Bottom is 5 and None means no point.
 */
using System;

namespace Invector
{
	[Flags]
	public enum HitBarPoints
	{
		None = 0,
		Top = 1,
		Center = 2,
		Bottom = 4
	}
}
