/*
 * Marks an interface with a path string that is stored as given, null included, and can be read or
 * replaced through AbsolutePath; at most one may be applied per interface.
 */
using System;

namespace daltebex.EnterpriseInformationService.Communication.Config
{
    [Serializable, AttributeUsage(AttributeTargets.Interface, AllowMultiple = false)]
    public sealed class ServiceAbsolutePathAttribute : Attribute
    {
        private string m_AbsolutePath = null;

        public string AbsolutePath { get { return this.m_AbsolutePath; } set { this.m_AbsolutePath = value; } }
        public ServiceAbsolutePathAttribute(string absolutePath)
        {
            this.m_AbsolutePath = absolutePath;
        }
    }

}
