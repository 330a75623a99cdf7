// Stand-in for the LinqToXsd runtime (assembly Xml.Schema.Linq): the schema metadata types that
// generated classes declare (type manager, content model, simple type validators). They only carry
// what the generated code hands them. Own code, written from the callers.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.Schema;

namespace Xml.Schema.Linq
{
    public interface ILinqToXsdTypeManager
    {
        XmlSchemaSet Schemas { get; set; }
        Dictionary<XName, Type> GlobalTypeDictionary { get; }
        Dictionary<XName, Type> GlobalElementDictionary { get; }
        Dictionary<Type, Type> RootContentTypeMapping { get; }
    }

    public enum SchemaOrigin
    {
        None,
        Fragment,
        Element,
        Type
    }

    public interface IXMetaData
    {
        Dictionary<XName, Type> LocalElementsDictionary { get; }
        XName SchemaName { get; }
        SchemaOrigin TypeOrigin { get; }
        ILinqToXsdTypeManager TypeManager { get; }
        ContentModelEntity GetContentModel();
    }

    public class ContentModelEntity
    {
        public static readonly ContentModelEntity Default = new ContentModelEntity();
    }

    public class NamedContentModelEntity : ContentModelEntity
    {
        public NamedContentModelEntity(XName name)
        {
            Name = name;
        }

        public XName Name { get; private set; }
    }

    public class SequenceContentModelEntity : ContentModelEntity
    {
        public SequenceContentModelEntity(params ContentModelEntity[] items)
        {
            Items = items;
        }

        public ContentModelEntity[] Items { get; private set; }
    }

    public class LinqToXsdException : Exception
    {
        public LinqToXsdException(string message) : base(message)
        {
        }
    }

    [Flags]
    public enum RestrictionFlags
    {
        Length = 1,
        MinLength = 2,
        MaxLength = 4,
        Pattern = 8,
        Enumeration = 16,
        WhiteSpace = 32,
        MaxInclusive = 64,
        MaxExclusive = 128,
        MinInclusive = 256,
        MinExclusive = 512,
        TotalDigits = 1024,
        FractionDigits = 2048
    }

    public enum XmlSchemaWhiteSpace
    {
        Preserve,
        Replace,
        Collapse
    }

    public class RestrictionFacets
    {
        /// <summary>
        /// Only the flags and the enumeration values are kept in this stub; fractionDigits, length,
        /// the min and max bounds, patterns, totalDigits and whiteSpace are dropped. LinqToXsd's
        /// RestrictionFacets holds every facet for its validators to use.
        /// </summary>
        public RestrictionFacets(RestrictionFlags flags, object[] enumeration, int fractionDigits, int length, object maxExclusive, object maxInclusive, int maxLength, object minExclusive, object minInclusive, int minLength, string[] patterns, int totalDigits, XmlSchemaWhiteSpace whiteSpace)
        {
            Flags = flags;
            Enumeration = enumeration;
        }

        public RestrictionFlags Flags { get; private set; }

        public object[] Enumeration { get; private set; }
    }

    /// <summary>
    /// The validators in this stub only hold the schema type and facets and never check a value,
    /// whereas LinqToXsd's validators parse values and test them against the facets.
    /// </summary>
    public abstract class SimpleTypeValidator
    {
        protected SimpleTypeValidator(XmlSchemaSimpleType schemaType, RestrictionFacets facets)
        {
            SchemaType = schemaType;
            Facets = facets;
        }

        public XmlSchemaSimpleType SchemaType { get; private set; }

        public RestrictionFacets Facets { get; private set; }
    }

    public class AtomicSimpleTypeValidator : SimpleTypeValidator
    {
        public AtomicSimpleTypeValidator(XmlSchemaSimpleType schemaType, RestrictionFacets facets) : base(schemaType, facets)
        {
        }
    }

    public class ListSimpleTypeValidator : SimpleTypeValidator
    {
        public ListSimpleTypeValidator(XmlSchemaSimpleType schemaType, RestrictionFacets facets, SimpleTypeValidator itemType) : base(schemaType, facets)
        {
            ItemType = itemType;
        }

        public SimpleTypeValidator ItemType { get; private set; }
    }
}
