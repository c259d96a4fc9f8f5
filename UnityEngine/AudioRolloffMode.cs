/*
 * Audio rolloff curve choices: Logarithmic is 0, and Linear and Custom follow as 1 and 2.
 */
namespace UnityEngine {

	public enum AudioRolloffMode

	{

		Logarithmic = 0,

		Linear,

		Custom

	}

}
