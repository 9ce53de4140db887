using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace RENNETIA.Sync
{
    /// <summary>
    /// Mono's WCF does not hand an operation's known types to its serializers (the formatter of a synchronous
    /// operation leaves them out), so the object-typed operations cannot carry the entities their contracts name with
    /// [ServiceKnownType]. Apply gives each operation of an endpoint the known types its contract and method declare,
    /// through a serializer behavior that adds them, before a channel or a host is opened on it.
    /// </summary>
    public static class ServiceKnownTypes
    {
        public static void Apply(ServiceEndpoint endpoint)
        {
            foreach (OperationDescription od in endpoint.Contract.Operations)
            {
                Type contract = od.SyncMethod != null ? od.SyncMethod.DeclaringType : endpoint.Contract.ContractType;
                foreach (Type t in new[] { endpoint.Contract.ContractType, contract })
                    Add(od, t.GetCustomAttributes(typeof(ServiceKnownTypeAttribute), true));
                if (od.SyncMethod != null)
                    Add(od, od.SyncMethod.GetCustomAttributes(typeof(ServiceKnownTypeAttribute), true));
                var given = od.Behaviors.Find<DataContractSerializerOperationBehavior>();
                if (given is KnownTypesBehavior)
                    continue;
                var behavior = new KnownTypesBehavior(od);
                if (given != null)
                {
                    od.Behaviors.Remove(given);
                    behavior.MaxItemsInObjectGraph = given.MaxItemsInObjectGraph;
                }
                od.Behaviors.Add(behavior);
            }
        }

        private static void Add(OperationDescription od, object[] attributes)
        {
            foreach (ServiceKnownTypeAttribute a in attributes)
                if (a.Type != null && !od.KnownTypes.Contains(a.Type))
                    od.KnownTypes.Add(a.Type);
        }

        private class KnownTypesBehavior : DataContractSerializerOperationBehavior
        {
            private readonly OperationDescription operation;

            public KnownTypesBehavior(OperationDescription operation) : base(operation)
            {
                this.operation = operation;
            }

            public override XmlObjectSerializer CreateSerializer(Type type, string name, string ns, IList<Type> knownTypes)
            {
                return base.CreateSerializer(type, name, ns, (knownTypes ?? new Type[0]).Union(operation.KnownTypes).ToList());
            }

            public override XmlObjectSerializer CreateSerializer(Type type, System.Xml.XmlDictionaryString name, System.Xml.XmlDictionaryString ns, IList<Type> knownTypes)
            {
                return base.CreateSerializer(type, name, ns, (knownTypes ?? new Type[0]).Union(operation.KnownTypes).ToList());
            }
        }
    }
}
