/*
 * Speaker layouts numbered in order, from Raw at 0 through Prologic at 7.
 */
namespace UnityEngine {

	public enum AudioSpeakerMode

	{

		Raw = 0,

		Mono,

		Stereo,

		Quad,

		Surround,

		Mode5point1,

		Mode7point1,

		Prologic

	}

}
