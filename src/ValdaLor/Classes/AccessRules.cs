/*
 * Permission bits that combine with bitwise OR, e.g. View | Edit gives 5.
 */
using System;

namespace ValdaLor.Classes
{
	[Flags]
	public enum AccessRules
	{
		View = 1,
		Add = 2,
		Edit = 4,
		Delete = 8
	}
}
