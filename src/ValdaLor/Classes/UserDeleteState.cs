/*
 * Outcome of a user deletion, where 0 means success and the error bits combine to 3.
 */
using System;

namespace ValdaLor.Classes
{
	[Flags]
	public enum UserDeleteState
	{
		OK = 0,
		IDError = 1,
		OtherError = 2
	}
}
