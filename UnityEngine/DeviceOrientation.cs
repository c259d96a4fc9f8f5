/*
 * Device orientations with explicit values, from Unknown at 0 to FaceDown at 6.
 */
namespace UnityEngine
{
	public enum DeviceOrientation
	{
		Unknown = 0,					
		Portrait = 1,					
		PortraitUpsideDown = 2,			
		LandscapeLeft = 3,				
		LandscapeRight = 4,				
		FaceUp = 5,						
		FaceDown = 6					
	}
}
