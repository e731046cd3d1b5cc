/*
 * Delegate types for callbacks: true/false checks on a field, a section or one indexed list item,
 * and void hooks that set values, launch sections or set item images.
 */
using System.Windows;

using SeldeTro.UndoRedo;

namespace SeldeTro
{
	public delegate bool InternalConstraint(IAcpField self);
	public delegate bool StateConstraint(IAcpFeatureSection self);

	public delegate void ValueSetterConstraint(IAcpFeatureSection self, ContainerTask task);

	public delegate void LaunchSection(IAcpFeatureSection section);

	public delegate bool ListItemStateConstraint(IAcpFeatureSection self, int index);

	public delegate void ListItemImageConstraint(IAcpFeatureSection self, IAcpField field);

} 
