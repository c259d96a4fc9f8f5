/*
 * Detail render modes, implicitly numbered 0 to 2 in declared order.
 */
namespace UnityEngine
{
	public enum DetailRenderMode
	{
		GrassBillboard,
		VertexLit,
		Grass
	}
}
