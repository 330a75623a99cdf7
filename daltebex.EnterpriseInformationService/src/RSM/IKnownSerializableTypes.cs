/*
 * Collects types known to serialization: AddKnownType registers a reference type, and the getters
 * return the types, their names and their count.
 */
using System;
using System.Collections.Generic;

namespace daltebex.EnterpriseInformationService.RSM
{
    public interface IKnownSerializableTypes
    {
        void AddKnownType<TKnown>() where TKnown : class;

        IEnumerable<Type> GetKnownTypes { get; }

        IEnumerable<string> GetTypeNames { get; }

        int KnownTypesCount { get; }
    }
}
