// Stand-in for IDesign's ServiceModelEx ServiceParameterTracerAttribute (not on any package registry). In ServiceModelEx
// it is a service behavior that traces the parameters of a hosted service's operations; set on a client class, as
// the MailXML clients do, it has no effect, and so it has none here.
using System;

namespace ServiceModelEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ServiceParameterTracerAttribute : Attribute
    {
    }
}
