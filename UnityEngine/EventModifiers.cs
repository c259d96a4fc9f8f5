/*
 * Modifier key bit flags from Shift at 1 to FunctionKey at 64, which can be combined in one value.
 */
namespace UnityEngine
{
[System.FlagsAttribute]
public enum EventModifiers
{
	Shift = 1<<0,
	Control = 1<<1,
	Alt = 1<<2,
	Command = 1<<3,
	Numeric = 1<<4,
	CapsLock = 1<<5,
	FunctionKey = 1<<6
}
}
