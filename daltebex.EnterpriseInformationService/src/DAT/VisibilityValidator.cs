/*
 * Collects entity list objects in one shared instance, grouped by the type argument of AddEntity.
 * The lock keeps concurrent adds from corrupting the dictionary.
 */
using System;
using System.Collections.Generic;

namespace daltebex.EnterpriseInformationService.DAT
{
    /// <summary>
    /// Central register of the entity list files, keyed by the data contract they hold.
    /// </summary>
    public sealed class VisibilityValidator
    {
        public static readonly VisibilityValidator EntityValidator = new VisibilityValidator();

        private readonly Dictionary<Type, List<object>> m_Entities = new Dictionary<Type, List<object>>();

        public void AddEntity<IDataContract>(object entityList)
        {
            lock (m_Entities)
            {
                List<object> lists;
                if (!m_Entities.TryGetValue(typeof(IDataContract), out lists))
                {
                    lists = new List<object>();
                    m_Entities.Add(typeof(IDataContract), lists);
                }
                // Nothing is deduplicated: adding the same list twice stores it twice.
                lists.Add(entityList);
            }
        }
    }
}
