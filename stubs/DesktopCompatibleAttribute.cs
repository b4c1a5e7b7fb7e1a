// Stand-in for the Compact Framework designer's Microsoft.CompactFramework.Design
// DesktopCompatibleAttribute, which no registry serves: it marks a component as usable in the
// desktop designer and holds nothing that this kit reads.
using System;

namespace Microsoft.CompactFramework.Design
{
	/// <summary>
	/// Marks a component as compatible with the desktop designer.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class DesktopCompatibleAttribute : Attribute
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="p_Compatible">true when the component works on the desktop</param>
		public DesktopCompatibleAttribute(bool p_Compatible) {}
	}
}
