/*
 * Lists ad placement choices, with Manual, Top and Bottom set explicitly to 0, 1 and 2.
 */
namespace UnityEngine
{
public enum ADPosition {
	Manual = 0,
	Top = 1,
	Bottom = 2,
}
}
