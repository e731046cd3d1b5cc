using System.Windows;

using SeldeTro.UndoRedo;

namespace SeldeTro
{
	/// <summary>
	/// InternalConstraint receives the field itself, while StateConstraint and the other delegates
	/// here receive a section.
	/// </summary>
	public delegate bool InternalConstraint(ITornevanField self);
	public delegate bool StateConstraint(ITornevanFeatureSection self);

	public delegate void ValueSetterConstraint(ITornevanFeatureSection self, ContainerTask task);

	public delegate void LaunchSection(ITornevanFeatureSection section);

	public delegate bool ListItemStateConstraint(ITornevanFeatureSection self, int index);

	public delegate void ListItemImageConstraint(ITornevanFeatureSection self, ITornevanField field);

} 
