/*
 * A WCF operation behavior. Placed on an operation method, it swaps the operation's
 * DataContractSerializerOperationBehavior for a subclass whose serializers are
 * NetDataContractSerializer, on both the client proxy and the service dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;

namespace daltebex.EnterpriseInformationService.Communication.Common
{
	/// <summary>
	/// Operation behavior: the operation's messages are serialized with NetDataContractSerializer
	/// instead of DataContractSerializer.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class NetDataContractAttribute : Attribute, IOperationBehavior
	{
		public void AddBindingParameters(OperationDescription description, BindingParameterCollection parameters)
		{
		}

		public void ApplyClientBehavior(OperationDescription description, ClientOperation proxy)
		{
			// Both client and service swap, so each side reads what the other wrote.
			// NetDataContractSerializer embeds CLR type names, so both sides need the same types.
			ReplaceDataContractSerializerOperationBehavior(description);
		}

		public void ApplyDispatchBehavior(OperationDescription description, DispatchOperation dispatch)
		{
			ReplaceDataContractSerializerOperationBehavior(description);
		}

		public void Validate(OperationDescription description)
		{
		}

		private static void ReplaceDataContractSerializerOperationBehavior(OperationDescription description)
		{
			DataContractSerializerOperationBehavior dcsOperationBehavior = description.Behaviors.Find<DataContractSerializerOperationBehavior>();
			// An operation without a data contract behavior, such as one using the XmlSerializer
			// format, is left unchanged.
			if (dcsOperationBehavior != null)
			{
				description.Behaviors.Remove(dcsOperationBehavior);
				description.Behaviors.Add(new NetDataContractSerializerOperationBehavior(description));
			}
		}

		private sealed class NetDataContractSerializerOperationBehavior : DataContractSerializerOperationBehavior
		{
			internal NetDataContractSerializerOperationBehavior(OperationDescription operationDescription)
				: base(operationDescription)
			{
			}

			public override XmlObjectSerializer CreateSerializer(Type type, string name, string ns, IList<Type> knownTypes)
			{
				// The type and known types are ignored: the serializer writes the CLR type into
				// the XML and resolves it from there when reading.
				return new NetDataContractSerializer(name, ns);
			}

			public override XmlObjectSerializer CreateSerializer(Type type, XmlDictionaryString name, XmlDictionaryString ns, IList<Type> knownTypes)
			{
				return new NetDataContractSerializer(name, ns);
			}
		}
	}
}
