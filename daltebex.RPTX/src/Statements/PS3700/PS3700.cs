/*
 * Maps schema names in the daltebex:RPTX:Statements:PS3700 namespace to typed classes, and wraps
 * XML documents whose root element is Part. LinqToXsdTypeManager fills three static lookup tables
 * once, in its static constructor, and exposes them through the Xml.Schema.Linq
 * ILinqToXsdTypeManager interface via a single shared instance. XRootNamespace and XRoot each load
 * or parse XML into an XDocument, then hand its root and that instance to
 * XTypedServices.ToXTypedElement to get a typed root object. Both document classes hold the
 * XDocument and the typed root side by side and save by writing the XDocument; the two classes
 * declare the same members.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Diagnostics;
using Xml.Schema.Linq;

namespace daltebex.RPTX.Statements.PS3700
{
    /// <summary>
    /// All state is static, so every caller, including the Instance singleton, reads the same
    /// tables and the same schema set.
    /// </summary>
    public class LinqToXsdTypeManager : Xml.Schema.Linq.ILinqToXsdTypeManager
    {
        /// <summary>
        /// Keys are schema type names (local name plus namespace) and values are the classes that
        /// represent them; Dictionary.Add throws on a duplicate key, so a repeated entry would make
        /// the static constructor fail and the type unusable.
        /// </summary>
        static Dictionary<XName, Type> typeDictionary = new Dictionary<XName, Type>();
        /// <summary>
        /// Holds global element names; ToXTypedElement looks the root element up here, which is why
        /// only a root named Part loads.
        /// </summary>
        static Dictionary<XName, Type> elementDictionary = new Dictionary<XName, Type>();
        /// <summary>
        /// Pairs each global element class with the class of its content type; here Part maps to
        /// PartType.
        /// </summary>
        static Dictionary<Type, Type> wrapperDictionary = new Dictionary<Type, Type>();

        /// <summary>
        /// Stays null until the Schemas property is first read or explicitly set.
        /// </summary>
        static XmlSchemaSet schemaSet;

        /// <summary>
        /// Static field initializers run before the static constructor body, so this instance
        /// exists before the tables are filled; it carries no state of its own and reads the tables
        /// only when its properties are used.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static LinqToXsdTypeManager typeManagerSingleton = new LinqToXsdTypeManager();

        /// <summary>
        /// Runs once per application domain before the first static member access or instance
        /// creation, so the tables are complete before Instance is handed out.
        /// </summary>
        static LinqToXsdTypeManager()
        {
            BuildTypeDictionary();
            BuildElementDictionary();
            BuildWrapperDictionary();
        }

	/// <summary>
	/// Explicit interface implementation: it is reachable only through an ILinqToXsdTypeManager
	/// reference, not through LinqToXsdTypeManager directly.
	/// </summary>
	XmlSchemaSet Xml.Schema.Linq.ILinqToXsdTypeManager.Schemas
	{
		get
		{
			// Lazy creation: when two threads both see null, each builds a set, but
			// CompareExchange stores only the first. The second set is dropped, and both threads
			// return the stored one.
			if (schemaSet == null)
			{
				XmlSchemaSet value = new XmlSchemaSet();
				System.Threading.Interlocked.CompareExchange(ref schemaSet, value, null);
			}
			return schemaSet;
		}
		set
		{
			// The setter replaces the shared set for every user of the manager and does not take
			// part in the CompareExchange guard above.
			schemaSet = value;
		}
	}

	/// <summary>
	/// Returns the live dictionary rather than a copy, so changes made by a caller affect every
	/// later lookup.
	/// </summary>
	Dictionary<XName, Type> Xml.Schema.Linq.ILinqToXsdTypeManager.GlobalTypeDictionary
	{
		get { return typeDictionary; }
	}

	Dictionary<XName, Type> Xml.Schema.Linq.ILinqToXsdTypeManager.GlobalElementDictionary
	{
		get { return elementDictionary; }
	}
	/// <summary>
	/// The interface calls this mapping RootContentTypeMapping; here it is backed by
	/// wrapperDictionary.
	/// </summary>
	Dictionary<Type, Type> Xml.Schema.Linq.ILinqToXsdTypeManager.RootContentTypeMapping
	{
		get { return wrapperDictionary; }
	}

	public static LinqToXsdTypeManager Instance
	{
		get
		{
			return typeManagerSingleton;
		}
	}

	/// <summary>
	/// Registers 17 type names. Lookups compare local name and namespace ordinally, so each string
	/// must match the schema exactly, including case.
	/// </summary>
	private static void BuildTypeDictionary()
	{
		typeDictionary.Add(XName.Get("PartType", "daltebex:RPTX:Statements:PS3700"), typeof(PartType));
		typeDictionary.Add(XName.Get("FooterType", "daltebex:RPTX:Statements:PS3700"), typeof(FooterType));
		typeDictionary.Add(XName.Get("SectionsType", "daltebex:RPTX:Statements:PS3700"), typeof(SectionsType));
		typeDictionary.Add(XName.Get("SectionType", "daltebex:RPTX:Statements:PS3700"), typeof(SectionType));
		typeDictionary.Add(XName.Get("TableType", "daltebex:RPTX:Statements:PS3700"), typeof(TableType));
		typeDictionary.Add(XName.Get("ListType", "daltebex:RPTX:Statements:PS3700"), typeof(ListType));
		typeDictionary.Add(XName.Get("CellsType", "daltebex:RPTX:Statements:PS3700"), typeof(CellsType));
		typeDictionary.Add(XName.Get("RowsType", "daltebex:RPTX:Statements:PS3700"), typeof(RowsType));
		typeDictionary.Add(XName.Get("TableColumnsType", "daltebex:RPTX:Statements:PS3700"), typeof(TableColumnsType));
		typeDictionary.Add(XName.Get("TableColumnType", "daltebex:RPTX:Statements:PS3700"), typeof(TableColumnType));
		typeDictionary.Add(XName.Get("HeaderType", "daltebex:RPTX:Statements:PS3700"), typeof(HeaderType));
		typeDictionary.Add(XName.Get("RowType", "daltebex:RPTX:Statements:PS3700"), typeof(RowType));
		typeDictionary.Add(XName.Get("TextType", "daltebex:RPTX:Statements:PS3700"), typeof(TextType));
		typeDictionary.Add(XName.Get("FooterElementsType", "daltebex:RPTX:Statements:PS3700"), typeof(FooterElementsType));
		typeDictionary.Add(XName.Get("SectionElementsType", "daltebex:RPTX:Statements:PS3700"), typeof(SectionElementsType));
		typeDictionary.Add(XName.Get("SectionElementType", "daltebex:RPTX:Statements:PS3700"), typeof(SectionElementType));
		typeDictionary.Add(XName.Get("LineType", "daltebex:RPTX:Statements:PS3700"), typeof(LineType));
	}

	private static void BuildElementDictionary()
	{
		// Part is the only registered global element; any other root name has no entry.
		elementDictionary.Add(XName.Get("Part", "daltebex:RPTX:Statements:PS3700"), typeof(Part));
	}

	private static void BuildWrapperDictionary()
	{
		// Lets the library find PartType as the content type when it handles a Part.
		wrapperDictionary.Add(typeof(Part), typeof(PartType));
	}

	/// <summary>
	/// Reads the field directly instead of the lazily creating property, so it passes whatever
	/// schemaSet holds at the moment of the call, which is null until Schemas has been read or set.
	/// </summary>
	protected internal static void AddSchemas(XmlSchemaSet schemas)
	{
		schemas.Add(schemaSet);
	}

	/// <summary>
	/// The indexer throws KeyNotFoundException if the key is missing; with the table as built, it
	/// returns typeof(Part).
	/// </summary>
	public static Type GetRootType()
	{
		return elementDictionary[XName.Get("Part", "daltebex:RPTX:Statements:PS3700")];
	}

    }


    /// <summary>
    /// A typed document class for type: PartType
    /// Global element: Part
    /// </summary>
    public class XRootNamespace
    {
        
        /// <summary>
        /// Backing document for Save and the XDocument property. It is null only in the brief gap
        /// inside Load or Parse before assignment.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XDocument doc;

        /// <summary>
        /// Kept as the base XTypedElement; the Part property narrows it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XTypedElement rootObject;

        /// <summary>
        /// The as cast yields null instead of throwing when the typed root is not a Part.
        /// </summary>
        public Part Part { get { return this.rootObject as Part; } }

	/// <summary>
	/// Used only by Load and Parse, which fill doc and rootObject before returning the instance.
	/// </summary>
	private XRootNamespace() { }
	/// <summary>
	/// Builds a new document around the element behind root. In LINQ to XML, an element that
	/// already has a parent is copied when added, so the document then holds a copy rather than
	/// that element.
	/// </summary>
	public XRootNamespace(Part root) 
	{
		doc = new XDocument(new object[] { root.Untyped });
		rootObject = root;
	}
        
        public XDocument XDocument { get { return doc; } }

        /// <summary>
        /// File read and XML parse errors from XDocument.Load propagate unchanged.
        /// </summary>
        public static XRootNamespace Load(string xmlFile)
	{
		XRootNamespace loadedXrootnamespace = new XRootNamespace();
		loadedXrootnamespace.doc = XDocument.Load(xmlFile);

		// This resolves the root element's name against the manager's element dictionary. Only a
		// root named Part in the daltebex:RPTX:Statements:PS3700 namespace is registered there, so
		// any other root is rejected below.
		XTypedElement rootXtypedObject = XTypedServices.ToXTypedElement(loadedXrootnamespace.doc.Root,LinqToXsdTypeManager.Instance);

		if(rootXtypedObject != null)
		{
		    loadedXrootnamespace.rootObject = rootXtypedObject;
		}
		else
		{
			// Throwing here means no caller ever receives an instance whose rootObject is null.
			throw new LinqToXsdException("Invalid root element in xml document.");
		}

		return loadedXrootnamespace;
	}

	/// <summary>
	/// Options such as LoadOptions.SetLineInfo or PreserveWhitespace go straight to XDocument.Load;
	/// the root-type check is the same as in the other overloads.
	/// </summary>
	public static XRootNamespace Load(string xmlFile, LoadOptions options)
	{
		XRootNamespace loadedXrootnamespace = new XRootNamespace();
		loadedXrootnamespace.doc = XDocument.Load(xmlFile, options);

		XTypedElement rootXtypedObject = XTypedServices.ToXTypedElement(loadedXrootnamespace.doc.Root, LinqToXsdTypeManager.Instance);

		if (rootXtypedObject != null)
		{
		    loadedXrootnamespace.rootObject = rootXtypedObject;
		}
		else
		{
			throw new LinqToXsdException("Invalid root element in xml document.");
		}

		return loadedXrootnamespace;
	}

	/// <summary>
	/// The caller keeps ownership of textReader; this method does not dispose it.
	/// </summary>
	public static XRootNamespace Load(System.IO.TextReader textReader)
	{
		XRootNamespace loadedXrootnamespace = new XRootNamespace();
		loadedXrootnamespace.doc = XDocument.Load(textReader);

		XTypedElement rootXtypedObject = XTypedServices.ToXTypedElement(loadedXrootnamespace.doc.Root,LinqToXsdTypeManager.Instance);

		if(rootXtypedObject != null)
		{
		    loadedXrootnamespace.rootObject = rootXtypedObject;
		}
		else
		{
			throw new LinqToXsdException("Invalid root element in xml document.");
		}

		return loadedXrootnamespace;
	}

	public static XRootNamespace Load(System.IO.TextReader textReader, LoadOptions options)
	{
		XRootNamespace loadedXrootnamespace = new XRootNamespace();
		loadedXrootnamespace.doc = XDocument.Load(textReader, options);

		XTypedElement rootXtypedObject = XTypedServices.ToXTypedElement(loadedXrootnamespace.doc.Root, LinqToXsdTypeManager.Instance);

		if (rootXtypedObject != null)
		{
		    loadedXrootnamespace.rootObject = rootXtypedObject;
		}
		else
		{
			throw new LinqToXsdException("Invalid root element in xml document.");
		}

		return loadedXrootnamespace;
	}

	/// <summary>
	/// Reading starts from the reader's current position, and the reader is not disposed here.
	/// </summary>
	public static XRootNamespace Load(System.Xml.XmlReader xmlReader)
	{
		XRootNamespace loadedXrootnamespace = new XRootNamespace();
		loadedXrootnamespace.doc = XDocument.Load(xmlReader);

		XTypedElement rootXtypedObject = XTypedServices.ToXTypedElement(loadedXrootnamespace.doc.Root,LinqToXsdTypeManager.Instance);

		if(rootXtypedObject != null)
		{
		    loadedXrootnamespace.rootObject = rootXtypedObject;
		}
		else
		{
			throw new LinqToXsdException("Invalid root element in xml document.");
		}

		return loadedXrootnamespace;
	}

	/// <summary>
	/// Takes XML markup, not a file path; the Load overloads handle paths.
	/// </summary>
	public static XRootNamespace Parse(string text)
	{
		XRootNamespace loadedXrootnamespace = new XRootNamespace();
		loadedXrootnamespace.doc = XDocument.Parse(text);

		XTypedElement rootXtypedObject = XTypedServices.ToXTypedElement(loadedXrootnamespace.doc.Root,LinqToXsdTypeManager.Instance);

		if(rootXtypedObject != null)
		{
		    loadedXrootnamespace.rootObject = rootXtypedObject;
		}
		else
		{
			throw new LinqToXsdException("Invalid root element in xml document.");
		}

		return loadedXrootnamespace;
	}

	/// <summary>
	/// Same as Parse(string) except the options are forwarded to XDocument.Parse.
	/// </summary>
	public static XRootNamespace Parse(string text, LoadOptions options)
	{
		XRootNamespace loadedXrootnamespace = new XRootNamespace();
		loadedXrootnamespace.doc = XDocument.Parse(text, options);

		XTypedElement rootXtypedObject = XTypedServices.ToXTypedElement(loadedXrootnamespace.doc.Root, LinqToXsdTypeManager.Instance);

		if (rootXtypedObject != null)
		{
		    loadedXrootnamespace.rootObject = rootXtypedObject;
		}
		else
		{
			throw new LinqToXsdException("Invalid root element in xml document.");
		}

		return loadedXrootnamespace;
	}

    #region Helper methods.
    /// <summary>
    /// Writes doc as it stands when called, so edits made to the nodes of that XDocument are
    /// included.
    /// </summary>
    public virtual void Save(string fileName)
    {
			doc.Save(fileName);
    }

    public virtual void Save(System.IO.TextWriter textWriter)
    {
      doc.Save(textWriter);
    }

    public virtual void Save(System.Xml.XmlWriter writer)
    {
      doc.Save(writer);
    }

    /// <summary>
    /// SaveOptions such as DisableFormatting control indentation and namespace output.
    /// </summary>
    public virtual void Save(System.IO.TextWriter textWriter, SaveOptions options)
    {
        doc.Save(textWriter, options);
    }

    public virtual void Save(string fileName, SaveOptions options)
    {
			doc.Save(fileName, options);
    }
    #endregion
    }

    /// <summary>
    /// A typed document class for type: PartType
    /// Global element: Part
    /// </summary>
    public class XRoot
    {
        
        /// <summary>
        /// Same role as the doc field in XRootNamespace: the XDocument that Save writes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XDocument doc;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XTypedElement rootObject;

        /// <summary>
        /// Null when the typed root is not a Part, as in XRootNamespace.
        /// </summary>
        public Part Part { get { return this.rootObject as Part; } }

	private XRoot() { }
	/// <summary>
	/// As with XRootNamespace, an element that already belongs to another tree is copied into the
	/// new document.
	/// </summary>
	public XRoot(Part root) 
	{
		doc = new XDocument(new object[] { root.Untyped });
		rootObject = root;
	}
        
        public XDocument XDocument { get { return doc; } }

        /// <summary>
        /// Loads the file, resolves the root through the shared manager, and throws
        /// LinqToXsdException for any root other than Part.
        /// </summary>
        public static XRoot Load(string xmlFile)
	{
		XRoot loadedXroot = new XRoot();
		loadedXroot.doc = XDocument.Load(xmlFile);

		XTypedElement rootXtypedObject = XTypedServices.ToXTypedElement(loadedXroot.doc.Root,LinqToXsdTypeManager.Instance);

		if(rootXtypedObject != null)
		{
		    loadedXroot.rootObject = rootXtypedObject;
		}
		else
		{
			throw new LinqToXsdException("Invalid root element in xml document.");
		}

		return loadedXroot;
	}

	public static XRoot Load(string xmlFile, LoadOptions options)
	{
		XRoot loadedXroot = new XRoot();
		loadedXroot.doc = XDocument.Load(xmlFile, options);

		XTypedElement rootXtypedObject = XTypedServices.ToXTypedElement(loadedXroot.doc.Root, LinqToXsdTypeManager.Instance);

		if (rootXtypedObject != null)
		{
		    loadedXroot.rootObject = rootXtypedObject;
		}
		else
		{
			throw new LinqToXsdException("Invalid root element in xml document.");
		}

		return loadedXroot;
	}

	/// <summary>
	/// The caller's reader is neither closed nor disposed.
	/// </summary>
	public static XRoot Load(System.IO.TextReader textReader)
	{
		XRoot loadedXroot = new XRoot();
		loadedXroot.doc = XDocument.Load(textReader);

		XTypedElement rootXtypedObject = XTypedServices.ToXTypedElement(loadedXroot.doc.Root,LinqToXsdTypeManager.Instance);

		if(rootXtypedObject != null)
		{
		    loadedXroot.rootObject = rootXtypedObject;
		}
		else
		{
			throw new LinqToXsdException("Invalid root element in xml document.");
		}

		return loadedXroot;
	}

	public static XRoot Load(System.IO.TextReader textReader, LoadOptions options)
	{
		XRoot loadedXroot = new XRoot();
		loadedXroot.doc = XDocument.Load(textReader, options);

		XTypedElement rootXtypedObject = XTypedServices.ToXTypedElement(loadedXroot.doc.Root, LinqToXsdTypeManager.Instance);

		if (rootXtypedObject != null)
		{
		    loadedXroot.rootObject = rootXtypedObject;
		}
		else
		{
			throw new LinqToXsdException("Invalid root element in xml document.");
		}

		return loadedXroot;
	}

	public static XRoot Load(System.Xml.XmlReader xmlReader)
	{
		XRoot loadedXroot = new XRoot();
		loadedXroot.doc = XDocument.Load(xmlReader);

		XTypedElement rootXtypedObject = XTypedServices.ToXTypedElement(loadedXroot.doc.Root,LinqToXsdTypeManager.Instance);

		if(rootXtypedObject != null)
		{
		    loadedXroot.rootObject = rootXtypedObject;
		}
		else
		{
			throw new LinqToXsdException("Invalid root element in xml document.");
		}

		return loadedXroot;
	}

	/// <summary>
	/// Parse errors surface as XmlException from XDocument.Parse before the root-type check runs.
	/// </summary>
	public static XRoot Parse(string text)
	{
		XRoot loadedXroot = new XRoot();
		loadedXroot.doc = XDocument.Parse(text);

		XTypedElement rootXtypedObject = XTypedServices.ToXTypedElement(loadedXroot.doc.Root,LinqToXsdTypeManager.Instance);

		if(rootXtypedObject != null)
		{
		    loadedXroot.rootObject = rootXtypedObject;
		}
		else
		{
			throw new LinqToXsdException("Invalid root element in xml document.");
		}

		return loadedXroot;
	}

	/// <summary>
	/// Forwards the options to XDocument.Parse, then applies the same root-type check.
	/// </summary>
	public static XRoot Parse(string text, LoadOptions options)
	{
		XRoot loadedXroot = new XRoot();
		loadedXroot.doc = XDocument.Parse(text, options);

		XTypedElement rootXtypedObject = XTypedServices.ToXTypedElement(loadedXroot.doc.Root, LinqToXsdTypeManager.Instance);

		if (rootXtypedObject != null)
		{
		    loadedXroot.rootObject = rootXtypedObject;
		}
		else
		{
			throw new LinqToXsdException("Invalid root element in xml document.");
		}

		return loadedXroot;
	}

    #region Helper methods.
    /// <summary>
    /// Serialises the current XDocument to the named file.
    /// </summary>
    public virtual void Save(string fileName)
    {
			doc.Save(fileName);
    }

    public virtual void Save(System.IO.TextWriter textWriter)
    {
      doc.Save(textWriter);
    }

    public virtual void Save(System.Xml.XmlWriter writer)
    {
      doc.Save(writer);
    }

    public virtual void Save(System.IO.TextWriter textWriter, SaveOptions options)
    {
        doc.Save(textWriter, options);
    }

    /// <summary>
    /// Same as Save(string) with the given formatting options applied.
    /// </summary>
    public virtual void Save(string fileName, SaveOptions options)
    {
			doc.Save(fileName, options);
    }
    #endregion
    }
}
