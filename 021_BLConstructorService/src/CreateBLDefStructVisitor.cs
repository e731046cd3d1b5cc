/*
 * Builds the definition structure of a business-logic document from a tree of database nodes. Set
 * nodes are turned into nodes by a RecSetCreator, and field nodes into fields by a FieldCreator,
 * both working for the PAC type given to the constructor. A record node adds nothing itself: it
 * returns its context unchanged, or null when its set already has a defined record with children.
 */
using BL.Constructor.Interface;
using BL.Constructor.ModelTiering;
using EntityModel = Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Service
{
    using Core = BL.Core.Interface;

    public class CreateBLDefStructVisitor : DBNodeVisitor
    {
        /// <summary>
        /// Both creators are built for the same PAC type, so sets and fields are made for one PAC.
        /// </summary>
        public CreateBLDefStructVisitor(EntityModel.PACType pacType)
        {
            curPac = pacType;
            recSetCreator = new RecSetCreator(curPac);

            fieldCreator = new FieldCreator(curPac);
        }
    
        private EntityModel.PACType curPac;

        private RecSetCreator recSetCreator;

        private FieldCreator fieldCreator;

        public override object VisitSRecSet(EntityModel.DBNode node, object context)
        {
            Core.INode  record = context as Core.INode;
            // When the context already is the node for this set, it is reused, so no second node
            // with the same name is created.
            if (record != null && record.Name == node.Name)
            {
                return record;
            }

            Core.INode cdeNode = recSetCreator.Create(node, context);

            return cdeNode;
        }

        public override object VisitRecSet(EntityModel.DBNode node, object context)
        {
         
            Core.INode recSet = recSetCreator.Create(node, context);
  
            return recSet;
        }

        public override object VisitRecord(EntityModel.DBNode node, object context)
        {
            
            Core.IRecSet parentSet = context as Core.IRecSet;
           
            // A definition record that already has children means the structure is built, so null
            // is returned; the cast assumes every IRecSet here also implements IRecSetInternal.
            if (parentSet != null && (parentSet as Core.IRecSetInternal).DefRecord.Children.Length > 0)
            {
                return null;
            }

            return context; 
        }

        /// <summary>
        /// The field is created from the Field node within the context, and the visit returns null
        /// either way.
        /// </summary>
        public override object VisitField(EntityModel.DBNode node, object context)
        {
           Core.IField field =
            fieldCreator.Create(node as EntityModel.Field, context);
            return null;
        }
    }
}
