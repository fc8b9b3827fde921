/*
 * Defines two members, Object with value 0 and Start with implicit value 1.
 */
using System;

namespace Iso
{
	public enum EControl
	{
		Object=0,
		Start
	};
}
