// Stand-in for IDesign's ServiceModelEx InterceptorClientBase<T> (not on any package registry): a WCF ClientBase<T>
// that hands every outgoing request and incoming reply (faults too) to the virtual PreInvoke / PostInvoke. Requests go
// through a client message inspector. Replies are taken at the message encoder of the binding, before any fault
// handling, and PostInvoke gets a copy whose ToString() is the envelope as it came over the wire (its own prefixes,
// as .NET keeps them for received messages). Messages are buffered first, so the overrides may read them and the
// channel still gets an unread copy.
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace ServiceModelEx
{
    public abstract class InterceptorClientBase<T> : ClientBase<T> where T : class
    {
        protected InterceptorClientBase()
        {
            Endpoint.Behaviors.Add(new Interceptor(this));
        }

        protected InterceptorClientBase(string endpointConfigurationName) : base(endpointConfigurationName)
        {
            Endpoint.Behaviors.Add(new Interceptor(this));
        }

        protected InterceptorClientBase(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
            Endpoint.Behaviors.Add(new Interceptor(this));
        }

        protected InterceptorClientBase(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
            Endpoint.Behaviors.Add(new Interceptor(this));
        }

        protected InterceptorClientBase(Binding binding, EndpointAddress remoteAddress) : base(WireRecording.Wrap(binding), remoteAddress)
        {
            Endpoint.Behaviors.Add(new Interceptor(this));
            WireRecording encoding = ((CustomBinding)Endpoint.Binding).Elements.Find<WireRecording>();
            encoding.Reply = OnWireReply;
            _repliesAtEncoder = true;
        }

        private bool _repliesAtEncoder;

        private void OnWireReply(Message reply)
        {
            // On the encoder path a replaced reply is dropped as well. The WireMessage handed in
            // here is only a copy, and the channel goes on with the other copy made from the same
            // buffer.
            PostInvoke(ref reply);
        }

        protected virtual void PreInvoke(ref Message request)
        {
        }

        protected virtual void PostInvoke(ref Message reply)
        {
        }

        private class Interceptor : IEndpointBehavior, IClientMessageInspector
        {
            private readonly InterceptorClientBase<T> _client;

            public Interceptor(InterceptorClientBase<T> client)
            {
                _client = client;
            }

            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                MessageBuffer buffer = request.CreateBufferedCopy(int.MaxValue);
                Message copy = buffer.CreateMessage();
                // PreInvoke gets a copy, and the request is rebuilt from the buffer afterwards, so
                // a message the override assigns through ref is dropped. In ServiceModelEx the
                // override gets the request itself, and a message it assigns there is the one that
                // is sent.
                _client.PreInvoke(ref copy);
                request = buffer.CreateMessage();
                return null;
            }

            public void AfterReceiveReply(ref Message reply, object correlationState)
            {
                if (_client._repliesAtEncoder) return;
                MessageBuffer buffer = reply.CreateBufferedCopy(int.MaxValue);
                Message copy = buffer.CreateMessage();
                // As with requests, PostInvoke reads a copy, and a reply it assigns through ref
                // never reaches the caller, which always gets a fresh copy of the buffered reply.
                _client.PostInvoke(ref copy);
                reply = buffer.CreateMessage();
            }

            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
            {
            }

            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
                clientRuntime.MessageInspectors.Add(this);
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
            }

            public void Validate(ServiceEndpoint endpoint)
            {
            }
        }
    
        /// <summary>Message encoding element that wraps the binding's own encoder and reports each reply read.</summary>
        private class WireRecording : MessageEncodingBindingElement
        {
            private readonly MessageEncodingBindingElement _inner;

            public Action<Message> Reply;

            private WireRecording(MessageEncodingBindingElement inner, Action<Message> reply)
            {
                _inner = inner;
                Reply = reply;
            }

            public static Binding Wrap(Binding binding)
            {
                BindingElementCollection elements = binding.CreateBindingElements();
                MessageEncodingBindingElement encoding = elements.Find<MessageEncodingBindingElement>();
                elements[elements.IndexOf(encoding)] = new WireRecording(encoding, null);
                CustomBinding custom = new CustomBinding(elements);
                custom.OpenTimeout = binding.OpenTimeout;
                custom.CloseTimeout = binding.CloseTimeout;
                custom.SendTimeout = binding.SendTimeout;
                custom.ReceiveTimeout = binding.ReceiveTimeout;
                return custom;
            }

            public override MessageVersion MessageVersion
            {
                get { return _inner.MessageVersion; }
                set { _inner.MessageVersion = value; }
            }

            public override BindingElement Clone()
            {
                return new WireRecording((MessageEncodingBindingElement)_inner.Clone(), Reply);
            }

            public override MessageEncoderFactory CreateMessageEncoderFactory()
            {
                return new Factory(_inner.CreateMessageEncoderFactory(), this);
            }

            public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
            {
                context.BindingParameters.Add(this);
                return context.BuildInnerChannelFactory<TChannel>();
            }

            public override bool CanBuildChannelFactory<TChannel>(BindingContext context)
            {
                return context.CanBuildInnerChannelFactory<TChannel>();
            }

            public override TProperty GetProperty<TProperty>(BindingContext context)
            {
                return _inner.GetProperty<TProperty>(context) ?? context.GetInnerProperty<TProperty>();
            }

            private class Factory : MessageEncoderFactory
            {
                private readonly MessageEncoder _encoder;

                public Factory(MessageEncoderFactory inner, WireRecording owner)
                {
                    _encoder = new Encoder(inner.Encoder, owner);
                }

                public override MessageEncoder Encoder { get { return _encoder; } }

                public override MessageVersion MessageVersion { get { return _encoder.MessageVersion; } }
            }

            private class Encoder : MessageEncoder
            {
                private readonly MessageEncoder _inner;
                private readonly WireRecording _owner;

                public Encoder(MessageEncoder inner, WireRecording owner)
                {
                    _inner = inner;
                    _owner = owner;
                }

                public override string ContentType { get { return _inner.ContentType; } }

                public override string MediaType { get { return _inner.MediaType; } }

                public override MessageVersion MessageVersion { get { return _inner.MessageVersion; } }

                public override bool IsContentTypeSupported(string contentType)
                {
                    return _inner.IsContentTypeSupported(contentType);
                }

                public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
                {
                    string wire = System.Text.Encoding.UTF8.GetString(buffer.Array, buffer.Offset, buffer.Count);
                    return Recorded(_inner.ReadMessage(buffer, bufferManager, contentType), wire);
                }

                public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType)
                {
                    string wire = new StreamReader(stream).ReadToEnd();
                    return Recorded(_inner.ReadMessage(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(wire)), maxSizeOfHeaders, contentType), wire);
                }

                public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
                {
                    return _inner.WriteMessage(message, maxMessageSize, bufferManager, messageOffset);
                }

                public override void WriteMessage(Message message, Stream stream)
                {
                    _inner.WriteMessage(message, stream);
                }

                private Message Recorded(Message message, string wire)
                {
                    if (_owner.Reply == null) return message;
                    MessageBuffer buffer = message.CreateBufferedCopy(int.MaxValue);
                    _owner.Reply(new WireMessage(buffer.CreateMessage(), wire.TrimStart('\uFEFF')));
                    return buffer.CreateMessage();
                }
            }
        }

        /// <summary>A received message whose text (ToString) is the envelope as read from the wire.</summary>
        private class WireMessage : Message
        {
            private readonly Message _inner;
            private readonly string _wire;

            public WireMessage(Message inner, string wire)
            {
                _inner = inner;
                _wire = wire;
            }

            public override MessageHeaders Headers { get { return _inner.Headers; } }

            public override MessageProperties Properties { get { return _inner.Properties; } }

            public override MessageVersion Version { get { return _inner.Version; } }

            public override bool IsFault { get { return _inner.IsFault; } }

            protected override void OnWriteBodyContents(System.Xml.XmlDictionaryWriter writer)
            {
                _inner.WriteBodyContents(writer);
            }

            public override string ToString()
            {
                return _wire;
            }
        }
    }
}
