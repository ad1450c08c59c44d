/*
 * Names which setting an update concerns: frame rate, exposure, XY, or None.
 */
using System.Runtime.CompilerServices;
using System.Security;

public enum EUpdateProperty : int
{
	None = 0,
	UpdateFramerate = 1,
	UpdateExposure = 2,
	UpdateXY = 3
}
