/*
 * Combinable bit flags; Analysis is zero, the value with no bits set.
 */
using System;
using BL.Core.Interface;

namespace Client.Commands.BEdit
{
    [Flags]
    public enum Shareability
    {
        Analysis = 0,
        NoShareBySelf = 1,
        NoShareByReferSet = 2,
        PossibleShare = 4,
        CanShare = 8
    }
}
