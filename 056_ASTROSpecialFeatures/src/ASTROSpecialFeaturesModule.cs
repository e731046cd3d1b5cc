using Autofac;
using Autofac.Features.AttributeFilters;
using ASTRO.SpecialFeatures.Flashport;
using BL.Constructor.Interface;
using BL.Constructor.Service;
using BL.Operations;
using BL.Operations.Interface;
using BL.Operations.Utility;
using BL.RadioDataOperation;
using BL.RFHooks;
using BL.RFHooksInterfaces;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.SpecialFeatures
{
    /// <summary>
    /// Registers the ASTRO special features with the main container, and the operations they take:
    /// the handler registry, the radio data operations, the MVO provider and the internal utility
    /// are the operations' own shared instances; the ASTRO radio data transporter and MVO handler
    /// are keyed by their PAC.
    /// </summary>
    public class ASTROSpecialFeaturesModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            base.Load(builder);
            builder.RegisterType<ASTROSpecialFeatures>().As<IASTROSpecialFeatures>();
            builder.RegisterType<FlashPortImp>().As<IFlashPort>().WithAttributeFiltering();
            builder.RegisterType<MVO_Feature>().As<IMVO_Feature>().WithAttributeFiltering();
            builder.Register(c => RFHandlerFactory.Instance()).As<IRFHandlerFactory>();
            builder.Register(c => RadioData_Operations.SingleInstance).As<IRadioData_Operations>();
            builder.Register(c => MVOProvider.SingleInstance).As<IMVOProvider>();
            builder.Register(c => new BLOperationInternalUtilitiy()).As<IBLOperationInternalUtilitiy>();
            builder.Register(c => RadioDataTransporter.CreateInstance(PACType.ASTRO)).Keyed<IRadioDataTransporter>(PACType.ASTRO);
            builder.Register(c => MVOHandlerFactory.Instance(PACType.ASTRO)).Keyed<IMVOHanlder>(PACType.ASTRO);
        }
    }
}
