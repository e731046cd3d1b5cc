using System;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
/// <summary>
    /// RaiseAndAction
    /// </summary>
    /// <typeparam name="T">The notification type.</typeparam>
    /// <param name="context">context</param>
    /// <param name="callback">callback</param>
    public delegate void RaiseAndAction<T>(T context, Action<T> callback)
        where T : Notification;

    /// <summary>
    /// Raise
    /// </summary>
    /// <typeparam name="T">The notification type.</typeparam>
    /// <param name="context">context</param>
    public delegate void Raise<T>(T context)
        where T : Notification;
}
