/*
 * Counts the records met during a visitor walk whose parent set has the given name; read Count
 * after the walk.
 */
using System;
using BL.Core.Interface;

namespace BL.Constructor.Service
{
    public class CountRecSetRecordsNumVisitor : Visitor
    {
        private string setName;
        /// <summary>
        /// Starts at zero and only grows, so a reused visitor adds to its previous total.
        /// </summary>
        private int count = 0;

        public int Count
        {
            get { return count; }
        }

        public CountRecSetRecordsNumVisitor(String name)
        {
            setName = name;
        }

        public override void VisitRecord(BL.Core.Interface.IRecord set)
        {
            if (set.Parent.Name == setName)
            {
                count++;
            }

            // Runs the base record visit after counting.
            base.VisitRecord(set);
        }
    }
}
