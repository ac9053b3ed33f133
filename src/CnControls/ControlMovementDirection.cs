/*
 * Axis flags for a control; Both is Horizontal | Vertical, so 1 | 2 gives 3.
 */
using System;
using UnityEngine;

namespace CnControls
{
    [Flags]
    public enum ControlMovementDirection
    {
        Horizontal = 1,
        Vertical = 2,
        Both = 3
    }
}
