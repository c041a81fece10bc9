/*
 * Design software kinds; Unknown is the default zero.
 */
namespace Torvevel.ParaMeter.Common;

public enum DesignSoftware
{
	Unknown = 0,
	TrueBuild = 1,
	Dietrichs = 2,
	MiTek = 3,
	MWF = 4,
}
