/*
 * Reference relationship kinds, with Fixed as the zero default.
 */
using System;

namespace BL.Core
{
    [Flags]
	public enum ReferRelationshipType
	{
		Fixed = 0,
		Master = 1,
		MultipleTable = 2
	}
}
