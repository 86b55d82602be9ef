/*
 * Flag set of input kinds in which PointerClickAndDrag is 3, the bitwise OR of PointerClick (1)
 * and Drag (2).
 */
using System;

namespace TalmeRa.SurvivalCity.Unity
{
[Flags]
public enum DraggableElementInputType
{
	None = 0,
	PointerClick = 1,
	Drag = 2,
	PointerClickAndDrag = 3
}

}
