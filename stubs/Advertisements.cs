// Stand-in for Unity's ads package: the scripts only import this namespace and call nothing in
// it, so it holds no ad logic.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
	}
}
