/*
 * Represents one message-alias record: the constructor names it and attaches a single
 * MessageAliasInnerSection, and ReferenceKey builds an identifying string from the record's
 * position and that section's key field.
 */
using System;
using AcpBusinessLayer;
using SeldeTro;
using System.Runtime.Serialization;
using AcpSecurityLib;
#pragma warning disable 0414 //suppress unused private fields message.
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    [Serializable()]
    public class MessageAliasInner : FeatureNode
    {
        public MessageAliasInnerSection MessageAliasInnerSection
        {
            get
            {
                // Fetches the section by the id 10164 that MessageAliasInnerSection.Init assigns;
                // the cast fails if another section type is stored under that id.
                return (MessageAliasInnerSection)this[10164];
            }
        }
        public MessageAliasInner(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Message Alias";
            this.UIName = CommonResources.AcgResources.ID_MESSAGEALIAS;
            MessageAliasInnerSection section = new MessageAliasInnerSection(this);
            this.AddFeatureSection(section);
        }
        protected MessageAliasInner(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.FeatureName = "Message Alias";
        }
        /// <summary>
        /// Gives Position, a hyphen and the key field's string form, or the feature name when the
        /// section or key field is missing; with Position 3 the fallback is "3-Message Alias".
        /// </summary>
        public override string ReferenceKey
        {
            get
            {
                if (this.MessageAliasInnerSection != null && this.MessageAliasInnerSection.TrkSysMsgAlias_A24069 != null)
                {
                    return Position + "-" + this.MessageAliasInnerSection.TrkSysMsgAlias_A24069.ToString();
                }
                else
                {
                    return Position + "-" + this.FeatureName;
                }
            }
        }
    }
}
#pragma warning restore 0414 //unsuppress unused private fields message.
