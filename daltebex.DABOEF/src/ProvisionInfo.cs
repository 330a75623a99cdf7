using System;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Xml.Linq;
using wbXMLRequest;

namespace daltebex.DABOEF
{
    public partial class ProvisionInfo
    {
        /// <summary>
        /// The Provision reply element (FindProvisionInDBResponse): the record's columns as child
        /// elements of the same names; empty columns are left out.
        /// </summary>
        public static implicit operator wbNPS.ProvisionLocalType.FindProvisionInDBResponseLocalType(ProvisionInfo info)
        {
            if (info == null) return null;
            var response = new wbNPS.ProvisionLocalType.FindProvisionInDBResponseLocalType();
            foreach (var property in typeof(ProvisionInfo).GetProperties().Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), false)))
            {
                var value = property.GetValue(info, null);
                if (value != null)
                    response.Untyped.Add(new XElement(property.Name, value is byte[] bytes ? Convert.ToBase64String(bytes) : value));
            }
            return response;
        }
    }
}
