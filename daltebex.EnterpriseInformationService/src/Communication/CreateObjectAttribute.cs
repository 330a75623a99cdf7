using System;
using daltebex.CommonX;
using System.Reflection;

namespace daltebex.EnterpriseInformationService.Communication
{
    /// <summary>
    /// An attribute class that provides ability of instantiation 
    /// of class objects for different types using defined parameters 
    /// into an object factory. 
    /// </summary>
    [Serializable, AttributeUsage(AttributeTargets.Interface, AllowMultiple = true)]
    public class CreateObjectAttribute : Attribute
    {
        #region Members

        /// <summary>
        /// m_Type, m_Class, m_CtorParameters and m_Ctor are kept consistent by the private setters;
        /// each setter re-resolves m_Ctor.
        /// </summary>
        private string m_Class;
        private Type m_Type;
        private Type[] m_CtorParameters;
        private bool m_Default_ctor;
        private ConstructorInfo m_Ctor;

        #endregion

        #region Ctor

        /// <summary>
        /// Initializes a new instance of <see cref="CreateObjectAttribute"/> class
        /// that creates and instantiates an object of default <see cref="Object"/> type with parameterless constructor.
        /// </summary>
        public CreateObjectAttribute() { }

        /// <summary>
        /// Initializes a new instance of <see cref="CreateObjectAttribute"/> class
        /// that creates and instantiates an object specified by className parameter.
        /// </summary>
        /// <param name="className">The namespace-qualified class name of the target object.</param>
        public CreateObjectAttribute(string className)
        {
            // This path resolves the type by name through ClassName.
            Guard.ArgumentNotNullOrEmptyString(className, "The name of the target class");

            this.ClassName = className;
        }

        /// <summary>
        /// Initializes a new instance of <see cref="CreateObjectAttribute"/> class
        /// that creates and instantiates an object of a specific type.
        /// </summary>
        /// <param name="objType">The type of the target object.</param>
        /// <remarks>
        /// The object is created with its parameterless constructor.
        /// </remarks>
        public CreateObjectAttribute(Type objType)
        {
            Guard.ArgumentNotNull(objType, "Type of the target class");

            this.ClassType              = objType;
            // Constructor parameters are set after the type, because this setter calls
            // GetConstructor on m_Type.
            this.ConstructorParams      = System.Type.EmptyTypes;
        }


        /// <summary>
        /// Initializes a new instance of <see cref="CreateObjectAttribute"/> class
        /// that creates and instantiates an object of a specific type and  parameters.
        /// </summary>
        /// <param name="objType">The type of the target object.</param>
        /// <param name="parameters"> An array of <see cref="Type"/> that represents method constructor signature.</param>
        public CreateObjectAttribute(Type objType, params Type[] parameters)
        {
            Guard.ArgumentNotNull(objType, "Type of the target class");

            // Fields are assigned directly, bypassing ClassType, so m_Ctor is resolved only once,
            // by ConstructorParams below.
            this.m_Type             = objType;
            this.m_Class            = m_Type.FullName;
            this.ConstructorParams  = parameters;
        }

        #endregion
        
        /// <summary>
        /// Gets the Class name of the target object instance.
        /// </summary>
        public string ClassName        
        {
            get { return m_Class; }
            // Type.GetType returns null for a name it cannot resolve, and GetConstructor would
            // then throw.
            private set
            {
                Guard.ArgumentNotNull(value, "The name of the target class");

                m_Class = value;
                // Sets the System.Type type based on given full name value
                m_Type = System.Type.GetType(m_Class);
                if (m_Type == null)
                {
                    foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        m_Type = assembly.GetType(m_Class);
                        if (m_Type != null) break;
                    }
                }

                // Checks whether or not ConstructorParams has been already set.
                m_CtorParameters = m_CtorParameters ?? System.Type.EmptyTypes;
                // Rest the constructor information
                m_Ctor = m_Type.GetConstructor(m_CtorParameters);
                // Reset the default constructor flag
                m_Default_ctor = true;
            }
        }

        /// <summary>
        /// Gets the type of the target object instance.
        /// </summary>
        public Type ClassType
        {
            get { return m_Type; }
            private set
            {
                Guard.ArgumentNotNull(value, "Type of the target class");

                m_Type = value;
                // Sets the Class name of the target object instance
                // based on given m_Type value
                m_Class = m_Type.FullName;

                // Checks whether or not ConstructorParams has been already set.
                m_CtorParameters = m_CtorParameters ?? System.Type.EmptyTypes;
                // Rest the constructor information
                m_Ctor = m_Type.GetConstructor(m_CtorParameters);
                // Reset the default constructor flag
                m_Default_ctor = true;
            }
        }

        /// <summary>
        /// An array of type that represents a method constructor signature.
        /// </summary>
        public Type[] ConstructorParams
        {
            get { return m_CtorParameters ?? System.Type.EmptyTypes; }
            private set
            {
                // Reference comparison: only null or the EmptyTypes singleton counts as
                // parameterless. A separately built zero-length array sets the flag to false.
                if (value == null || value == System.Type.EmptyTypes)
                {
                    // Parameterless collection
                    m_CtorParameters = System.Type.EmptyTypes;
                    // Set the default constructor flag
                    m_Default_ctor = true;
                }
                else
                {
                    m_CtorParameters = value;
        
                    // Reset the default constructor flag
                    m_Default_ctor = false;
                }
                // Requires m_Type to be set already. GetConstructor returns null when no
                // constructor matches the signature.
                this.m_Ctor = this.m_Type.GetConstructor(m_CtorParameters);
            }
        }

        /// <summary>
        /// A flag indicates that the class with given full name or CLR type
        /// should be constructed with default parameterless constructor.
        /// </summary>
        public bool DefaultConstructor
        {
            get { return m_Default_ctor; }
            private set 
            {
                m_Default_ctor = value;

                if (m_Default_ctor)
                {
                    m_CtorParameters = System.Type.EmptyTypes; // Parameterless collection
                }
                // When the flag is false, the current parameter list is kept as it is.
                this.m_Ctor = this.m_Type.GetConstructor(m_CtorParameters);
            }
        }

        /// <summary>
        /// Gets a <see cref="ConstructorInfo"/> object used to follow the construction of an object.
        /// </summary>
        public ConstructorInfo Ctor { get { return m_Ctor; } }
    }
}
