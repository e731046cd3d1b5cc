using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Interface
{
	/// <summary>
	/// low level facility to manage DBNode(recursive composite object) during parsing
	/// </summary>
	public class DBNodeVisitor : IVisitor, IDisposable
	{
		#region IVisitor Members

		/// <summary>
		/// virtual method to visit single-record the node in a composite node tree
		/// </summary>
		/// <param name="node">node that represents a single record of a table</param>
		/// <param name="context">context maintained by container node</param>
		/// <returns>return any object you want to return</returns>
		public virtual object VisitSRecSet(DBNode node, object context)
		{
			// Every hook returns null by default; a subclass overrides only the node kinds it
			// handles, and null leaves the container nothing to keep.
			return null;
		}

		/// <summary>
		/// virtual method to visit multi-record the node in a composite node tree
		/// </summary>
		/// <param name="node">node that represents records of a table</param>
		/// <param name="context">context maintained by container node</param>
		/// <returns>return any object you want to return</returns>
		public virtual object VisitRecSet(DBNode node, object context)
		{
			return null;
		}

		/// <summary>
		/// virtual method to visit the record-node in a composite node tree
		/// </summary>
		/// <param name="node">node that represent the record node</param>
		/// <param name="context">context that contains parsed values</param>
		/// <returns>return any object you want to return, the composite container can 
		/// maintain the value returned.</returns>
		public virtual object VisitRecord(DBNode node, object context)
		{
			return null;
		}

		/// <summary>
		/// virtual method to vist the field-node in a composite node tree.
		/// </summary>
		/// <param name="node">node that represent record field</param>
		/// <param name="context">context from last visiting</param>
		public virtual object VisitField(DBNode node, object context)
		{
			return null;
		}

		/// <summary>
		/// method to do sth before visiting a record
		/// </summary>
		/// <param name="node">node that represent a record</param>
		/// <param name="context">context that contains parsed values</param>
		public void BeginVisitRecord(DBNode node, object context)
		{
		}

		/// <summary>
		/// method to do sth after visiting a record
		/// </summary>
		/// <param name="node">node that represent a record</param>
		/// <param name="context">context that contains parsed values</param>
		public void EndVisitRecord(DBNode node, object context)
		{
		}

		#endregion

		#region IDisposable Members

		private bool disposed = false;

		public void Dispose()
		{
			Dispose(true);
			// After an explicit Dispose the finalizer has nothing left to do, so it is skipped.
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Makes a second call a no-op. Overrides should free their own resources, then call
			// this base.
			if (disposed)
				return;

			disposed = true;
		}

		~DBNodeVisitor()
		{
			// Runs only when Dispose was never called; false tells overrides not to touch other
			// managed objects, which may already be finalized.
			Dispose(false);
		}

		#endregion
	}
}
