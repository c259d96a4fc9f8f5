/*
 * Audio format identifiers with explicit values that skip numbers, for example AIFF at 2 and then
 * GCADPCM at 9.
 */
namespace UnityEngine {
	public enum AudioType {
		UNKNOWN = 0,
		ACC = 1,
		AIFF = 2,
		GCADPCM = 9,
		IT = 10,
		MOD = 12,
		MPEG = 13,
		OGGVORBIS = 14,
		S3M = 17,
		WAV = 20,
		XM = 21,
		XMA = 22,
		AUDIOQUEUE = 24
	}
}
