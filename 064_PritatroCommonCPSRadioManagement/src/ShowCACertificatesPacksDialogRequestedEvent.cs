/*
 * Prism event whose payload handed to subscribers is a ShowCACertificatesPacksContext instance.
 */
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Events
{

    public class ShowCACertificatesPacksDialogRequestedEvent : CompositePresentationEvent<ShowCACertificatesPacksContext> { }
}
