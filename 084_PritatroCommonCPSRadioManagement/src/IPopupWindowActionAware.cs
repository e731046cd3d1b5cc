/*
 * Exposes settable Notification and Window properties, pairing a Prism interaction notification
 * with a WPF window.
 */
using System.Windows;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    public interface IPopupWindowActionAware
    {
        Notification Notification { get; set; }
        Window Window { get; set; }
    }
}
