/*
 * Wraps a string field so that text assigned to it loses its leading whitespace, while reading it
 * passes through unchanged.
 */
using System;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Clean Leading space when set value
    /// </summary>
    internal class CWIDField : StringField
    {

        public CWIDField(IStrField node) : base(node)
        {
           
        }

        public override string Text
        {
            get => base.Text;
            set
            {
                // A null assignment is stored as an empty string instead of being passed on.
                base.Text = value == null ? string.Empty : value.TrimStart();
            }
        }
    }
}
