// Stand-in for Microsoft.VisualBasic.PowerPacks, which no package registry serves: the form
// declares a LineShape and a ShapeContainer and never creates them, so two empty types suffice.
namespace Microsoft.VisualBasic.PowerPacks
{
	public class LineShape
	{
	}

	public class ShapeContainer
	{
	}
}
