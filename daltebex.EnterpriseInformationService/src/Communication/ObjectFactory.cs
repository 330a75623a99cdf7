/*
 * Builds an instance for an interface type by reading the CreateObjectAttribute entries declared
 * on that interface and invoking the constructor that the chosen entry carries. With several
 * attributes, Select picks the first whose parameter types match the runtime types of the supplied
 * values, or the first marked DefaultConstructor when no values are given. A single attribute is
 * used without any type check.
 */
using System;
using System.Reflection;

namespace daltebex.EnterpriseInformationService.Communication
{
    public sealed class ObjectFactory
    {
        #region Public API
        /// <summary>
        /// Requires at least one CreateObjectAttribute on the interface, because the
        /// single-attribute branch reads index 0. Returns null when no attribute matches, or when
        /// the constructed object does not implement TInterface, since the result goes through an
        /// as cast.
        /// </summary>
        public TInterface CreateObject<TInterface>(params object[] values) where TInterface : class
        {
            TInterface instance = null;
            if (typeof(TInterface).IsInterface)
            {
                CreateObjectAttribute[] attribList = typeof(TInterface).GetCustomAttributes(typeof(CreateObjectAttribute), false) 
                    as CreateObjectAttribute[];

                CreateObjectAttribute attr = null;
                if (attribList.Length > 1)
                {
                    attr = Select(attribList, values);
                }
                else
                {
                    attr = attribList[0];
                }
                if (attr != null)
                {
                    object[] cMethodValues = new object[attr.ConstructorParams.Length];
                    // Extra values are trimmed to the constructor's parameter count; for example,
                    // two parameters and three values passes the first two. Otherwise the values
                    // go through unchanged, including null.
                    if (attr.ConstructorParams.Length > 0 && values != null && attr.ConstructorParams.Length != values.Length)
                        Array.Copy(values, cMethodValues, attr.ConstructorParams.Length);
                    else
                        cMethodValues = values;
                    instance = attr.Ctor.Invoke(cMethodValues) as TInterface;
                }
            }
            else
                throw new ArgumentException("The type called TInterface must be an interface.", "TInterface");

            return instance;
        }
        /// <summary>
        /// Passes a null array rather than an empty one, which makes Select look for an attribute
        /// marked DefaultConstructor.
        /// </summary>
        public TInterface CreateObject<TInterface>() where TInterface : class { return CreateObject<TInterface>(null); }
        private CreateObjectAttribute Select(CreateObjectAttribute[] attributes, object[] values)
        {
            CreateObjectAttribute attr = null;
            if (attributes != null)
            {
                foreach (CreateObjectAttribute attrItem in attributes)
                {
                    if (values != null)
                    {
                        // Example: parameters (Int32, Object) match values (5, "a"), because Int32
                        // equals the first type and String is assignable to Object. An empty
                        // values array matches a parameterless attribute, since zero matches
                        // equals zero parameters.
                        if (attrItem.ConstructorParams.Length != values.Length)
                            continue;
                        else
                        {
                            int matchCount = 0;
                            for (int i = 0; i < attrItem.ConstructorParams.Length; i++)
                            {
                                if (attrItem.ConstructorParams[i] == values[i].GetType() 
                                    || attrItem.ConstructorParams[i].IsAssignableFrom(values[i].GetType()))
                                    matchCount++;
                            }

                            if (matchCount != attrItem.ConstructorParams.Length)
                                continue;
                            else
                            {
                                attr = attrItem;
                                break;
                            }
                        }
                    }
                    else if (attrItem.DefaultConstructor)
                    {                  
                        attr = attrItem;
                        break;
                    }
                }
            }
            return attr;
        }
        #endregion
    }
}
