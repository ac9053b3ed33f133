/*
 * Integer-backed alignment choices for corners and top or bottom centers, with None as zero.
 */
using UnityEngine;

public enum Alignment
{
    None = 0,
    LeftTop = 1,
    RightTop = 2,
    LeftBot = 3,
    RightBot = 4,
    MiddleTop = 5,
    MiddleBot = 6,
}
