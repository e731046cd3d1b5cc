/*
 * Links embedded records to the records that embed them. It walks CP fields with a
 * PartitionCollection as context. For every item-reference field with the Embed relationship and a
 * nonzero referenced type, it maps the type to a block type name through the partition layouts. It
 * then finds the referenced record by id and sets that record's SyncRefCPRecord to the field's
 * parent record. Hyperlink references and a type of 0 change nothing.
 */
using System;
using BL.Compile.Interface;
using BL.Compile.Interface.DataContract;
using BL.Compile.Interface.CPVisitor;
using BL.Compile.Definitions;
using BL.Compile.Core.Ish;
using BL.Compile.Core.Ish.Collections;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Core.Ish.Exceptions;
using BL.Compile.Core.ISHBasic;
using BL.Compile.Core.Utility;

namespace BL.Compile.Core.CPVisitor
{	
	/// <summary>
	/// Resolve the relationship of CP object, especially ItemReferenceLayout
	/// </summary>
	internal class ResolveCPReferenceVisitor : CPAVisitor 
	{
		ICPDocument DOC;
		
		public ResolveCPReferenceVisitor(ICPDocument cpDoc)
		{
			DOC = cpDoc;
		}

		public override object VisitField(ICPField field, object context)
		{
			PartitionCollection partitions = context as PartitionCollection;
			
			if (field.Layout is ItemReferenceFieldLayout)
			{
				ItemReferenceFieldLayout itemRefLayout = field.Layout as ItemReferenceFieldLayout;
				
				if (itemRefLayout.Relationship == ReferenceRelationship.Embed)
				{
					// Field is RecordRef("IshRef_Relationship = Embed"), SyncRefCPRecord is the field's Parent.
					
					IshItemName ifr = (IshItemName)field.CPValue;
					
					// CPValue must hold an IshItemName, otherwise the cast throws. Its Type
					// selects the block type and its Id selects the record within it.
					int ishType = ifr.Type;  // the reference ishtype
					int id = ifr.Id;
					
					string ishName;
					
					if (ishType != 0)
					{
						ishName = GetIshNameByType( partitions, ishType);
						ICPBlockType block = DOC[ishName];
						
						if (block == null)
						{
							throw new Exception("Cannot found Block Type : " + ishName);
						}
						
						// Looks up the embedded record by the reference's id within the resolved
						// block type. A missing record throws instead of leaving the link unset.
						ICPRecord rec = block.CPRecords[id];
						
						if (rec == null)
						{
							throw new Exception("Cannot found Block Record: " + ishName + "[" + id + "]");
						}
						
						// The field's parent, cast to a record, becomes the embedding record. For
						// example, a field in record A that holds type 5, id 2 makes the record
						// with id 2 in type 5's block point back at A.
						ICPRecord parent = field.Parent as ICPRecord;
						
						// Parent is a field's belonging field.
						
						rec.SyncRefCPRecord = parent;
						Loger.Debug("Block " + rec.FullName +  " is embedded to " + parent.FullName);
						
					}
					else
					{
						Loger.Debug("Sync Refer Type is 0 - " + field.FieldName);							
					}
					

				}
				else if (itemRefLayout.Relationship == ReferenceRelationship.Hyperlink)
				{
				}
			}
			
			return context;
		}
		
		/// <summary>
		/// Returns the name of the first layout, across all partitions, whose first IshType value
		/// equals ishType. Only IshTypes[0] of each layout is compared. Returns null when nothing
		/// matches.
		/// </summary>
		string GetIshNameByType(PartitionCollection partitions, int ishType)
		{
			foreach(Partition p in partitions)
			{
				foreach(StructureLayout layout in p.Layouts)
				{
					if (ishType == layout.IshTypes[0].Value)
					{
						return layout.Name;
					}
				}
			}
			return null;
		}
	}
}
