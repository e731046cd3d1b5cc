using System;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.InteropServices;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text;

namespace Pritatro.Security.SamlTokenComponent
{
    /// <summary>
    /// Makes the client channels to the Radio Management servers. The servers' token service,
    /// which signs a user in, is not in the tree: a channel carries the user name and password in
    /// the headers of its messages, and the server checks them.
    /// </summary>
    public static partial class SamlTokenHelper
    {
        public const string HeaderNamespace = "urn:Pritatro.Security.SamlTokenComponent";
        public const string UserNameHeader = "UserName";
        public const string PasswordHeader = "Password";

        /// <summary>
        /// The binding of the servers' session services: SOAP text over TCP, which carries the
        /// callbacks of a duplex contract.
        /// </summary>
        public static Binding CreateBinding()
        {
            return new CustomBinding(
                new TextMessageEncodingBindingElement(MessageVersion.Soap12WSAddressing10, Encoding.UTF8),
                new TcpTransportBindingElement { MaxReceivedMessageSize = 64 << 20 });
        }

        /// <summary>
        /// The address of a service of a server: net.tcp://address:port/svcType.
        /// </summary>
        public static Uri CreateAddress(string address, int port, string svcType)
        {
            return new UriBuilder("net.tcp", address, port, svcType).Uri;
        }

        /// <summary>
        /// The method a client signs in by when its settings leave it to the server: a user name.
        /// </summary>
        public static string GetDefaultAuthenticationMethod(string clientToken)
        {
            return "UserName";
        }

        /// <summary>
        /// The duplex channel factory of a session service (IRMServer) at address:port, whose
        /// callbacks go to the given instance context.
        /// </summary>
        public static DuplexChannelFactory<T> CreateClientChannelEx<T>(string clientToken, string authMethod, InstanceContext callback, string address, int port,
            string svcType, string pac, string userName, SecureString password, bool activating)
        {
            DuplexChannelFactory<T> factory = new OneCallAtATimeFactory<T>(callback, CreateBinding(), new EndpointAddress(CreateAddress(address, port, svcType)));
            factory.Endpoint.Behaviors.Add(new CredentialsBehavior(userName, password));
            return factory;
        }

        /// <summary>
        /// The channel factory of a request/reply service (IRMServiceManagement) at host:port.
        /// </summary>
        public static ChannelFactory<T> CreateClientChannelEx2<T>(string currentUserType, string authType, string host, int port, string svcType,
            string pac = null, string userName = null, SecureString pswd = null, bool activating = false)
        {
            ChannelFactory<T> factory = new ChannelFactory<T>(CreateBinding(), new EndpointAddress(CreateAddress(host, port, svcType)));
            factory.Endpoint.Behaviors.Add(new CredentialsBehavior(userName, pswd));
            return factory;
        }

        /// <summary>
        /// The user name and password that a message carries; empty when it carries none.
        /// </summary>
        public static void ReadCredentials(MessageHeaders headers, out string userName, out string password)
        {
            int userIndex = headers.FindHeader(UserNameHeader, HeaderNamespace);
            int passwordIndex = headers.FindHeader(PasswordHeader, HeaderNamespace);
            userName = userIndex < 0 ? string.Empty : headers.GetHeader<string>(userIndex);
            password = passwordIndex < 0 ? string.Empty : headers.GetHeader<string>(passwordIndex);
        }

        /// <summary>
        /// A duplex channel factory whose channels make one call of their contract at a time: Mono's
        /// duplex channel hands the replies to the waiting calls in the order they queued for them,
        /// which each does apart from its send, so two calls at once (a list's loader and a
        /// command) could take each other's replies.
        /// </summary>
        private class OneCallAtATimeFactory<T> : DuplexChannelFactory<T>
        {
            public OneCallAtATimeFactory(InstanceContext callback, Binding binding, EndpointAddress address)
                : base(callback, binding, address)
            {
            }

            public override T CreateChannel(InstanceContext callbackInstance, EndpointAddress address, Uri via)
            {
                return (T)new CallGate(base.CreateChannel(callbackInstance, address, via), typeof(T)).GetTransparentProxy();
            }
        }

        /// <summary>
        /// Passes the calls on to a channel, those of its contract one at a time.
        /// </summary>
        private class CallGate : RealProxy, IRemotingTypeInfo
        {
            private readonly object channel;
            private readonly Type contract;

            public CallGate(object channel, Type contract)
                : base(contract)
            {
                this.channel = channel;
                this.contract = contract;
            }

            public string TypeName { get; set; }

            public bool CanCastTo(Type fromType, object o)
            {
                return fromType.IsInstanceOfType(this.channel);
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                object[] args = call.Args;
                try
                {
                    object result;
                    if (call.MethodBase.DeclaringType.IsAssignableFrom(this.contract))
                    {
                        lock (this)
                        {
                            result = call.MethodBase.Invoke(this.channel, args);
                        }
                    }
                    else
                    {
                        result = call.MethodBase.Invoke(this.channel, args);
                    }
                    return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
                }
                catch (TargetInvocationException ex)
                {
                    return new ReturnMessage(ex.InnerException, call);
                }
            }
        }

        /// <summary>
        /// Puts the user's name and password into each request of a channel.
        /// </summary>
        private class CredentialsBehavior : IEndpointBehavior, IClientMessageInspector
        {
            private readonly string userName;
            private readonly SecureString password;

            // The password is copied: the caller clears its own once it has signed in, and every
            // later request of the channel carries it again.
            public CredentialsBehavior(string userName, SecureString password)
            {
                this.userName = userName ?? string.Empty;
                this.password = password?.Copy();
                this.password?.MakeReadOnly();
            }

            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                request.Headers.Add(MessageHeader.CreateHeader(UserNameHeader, HeaderNamespace, this.userName));
                request.Headers.Add(MessageHeader.CreateHeader(PasswordHeader, HeaderNamespace, this.PlainPassword()));
                return null;
            }

            private string PlainPassword()
            {
                if (this.password == null)
                {
                    return string.Empty;
                }
                IntPtr text = Marshal.SecureStringToGlobalAllocUnicode(this.password);
                try
                {
                    return Marshal.PtrToStringUni(text);
                }
                finally
                {
                    Marshal.ZeroFreeGlobalAllocUnicode(text);
                }
            }

            public void AfterReceiveReply(ref Message reply, object correlationState)
            {
            }

            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
                clientRuntime.MessageInspectors.Add(this);
            }

            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
            {
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
            }

            public void Validate(ServiceEndpoint endpoint)
            {
            }
        }
    }
}
