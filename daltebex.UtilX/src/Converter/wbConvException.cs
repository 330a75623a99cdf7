/*
 * Defines the error and event-argument types raised during a record conversion, and the options
 * that set one up. The converter wraps any failure in ConvertException and hands it to listeners
 * through ConvertFailureEventArgs, while progress reports travel in ConvertProgressEventArgs.
 * ConverterTransformOptions carries a validator, a schema flag and the field mappings. GetMappings
 * resolves the mappings either from an explicit table or from a typed section of an XML file.
 */
#region Using

using System;
using daltebex.MsgX;

#endregion

namespace daltebex.UtilX.Converter
{
	public class ConvertException : Exception
	{
		/// <summary>
		/// Read once when the type is initialized, then used as a format string with the source
		/// name, destination name and record number as arguments.
		/// </summary>
		private static string ConvertExceptionMessage = GeneralResources.ErrorConvertingRecord;

		public ConvertException(string from, string to, int record) : base(string.Format(ConvertExceptionMessage, from, to, record))
		{}

		/// <summary>
		/// The extra detail goes on a new line after the formatted record message.
		/// </summary>
		public ConvertException(string from, string to, int record, string message) : base(string.Format(ConvertExceptionMessage, from, to, record) + "\n" + message)
		{}

		/// <summary>
		/// Same as the detail overload, but also keeps the underlying exception as InnerException.
		/// </summary>
		public ConvertException(string from, string to, int record, string message, Exception ex) : base(string.Format(ConvertExceptionMessage, from, to, record) + "\n" + message, ex)
		{}

		public ConvertException(string from, string to, int record, Exception ex) : base(string.Format(ConvertExceptionMessage, from, to, record), ex)
		{}
	}

	/// <summary>
	/// Wraps the progress value passed along from the input source's progress events.
	/// </summary>
	public class ConvertProgressEventArgs : EventArgs 
	{
		private Progress progress;

		public Progress Progress { get { return progress; } }

		public ConvertProgressEventArgs(Progress progress)
		{
			this.progress = progress;
		}
	}

	/// <summary>
	/// Carries the wrapped error to failure listeners, which receive it instead of a thrown
	/// exception.
	/// </summary>
	public class ConvertFailureEventArgs : EventArgs 
	{
		private ConvertException exception;

		public ConvertException Exception { get { return exception; } }

		public ConvertFailureEventArgs(ConvertException exception)
		{
			this.exception = exception;
		}
	}

	public class ConverterTransformOptions
	{
		private IValidator validator;

		private bool outputUseInputSchema;

		private System.Collections.Hashtable mappings;

		private string mappingsFilename;

		private string mappingsType;

		public string MappingsType { get { return mappingsType; } set { mappingsType = value; } }

		public string MappingsFilename { get { return mappingsFilename; } set { mappingsFilename = value; } }

		public System.Collections.Hashtable Mappings { get { return mappings; } set { mappings = value; } }

		public IValidator Validator { get { return validator; } set { validator = value; } }

		public bool OutputUseInputSchema { get { return outputUseInputSchema; } set { outputUseInputSchema = value; } }

		/// <summary>
		/// Defaults are no validator, the output keeps its own schema, no explicit mappings and no
		/// mappings file.
		/// </summary>
		public ConverterTransformOptions()
		{
			validator = null;
			outputUseInputSchema = false;
			mappings = null;
			mappingsFilename = string.Empty;
		}

		/// <summary>
		/// Multi-argument overloads chain to smaller ones and finally to the default constructor,
		/// so every instance starts from the defaults before its own values are set.
		/// </summary>
		public ConverterTransformOptions(IValidator validator) : this()
		{
			this.validator = validator;
		}

		public ConverterTransformOptions(bool outputUseInputSchema) : this()
		{
			this.outputUseInputSchema = outputUseInputSchema;
		}

		public ConverterTransformOptions(System.Collections.Hashtable mappings) : this()
		{
			this.mappings = mappings;
		}

		public ConverterTransformOptions(string mappingsFilename, string mappingsType) : this()
		{
			this.mappingsFilename = mappingsFilename;
			this.mappingsType = mappingsType;
		}

		public ConverterTransformOptions(IValidator validator, bool outputUseInputSchema) : this(validator)
		{
			this.outputUseInputSchema = outputUseInputSchema;
		}

		public ConverterTransformOptions(IValidator validator, System.Collections.Hashtable mappings) : this(validator)
		{
			this.mappings = mappings;
		}

		public ConverterTransformOptions(IValidator validator, string mappingsFilename, string mappingsType) : this(validator)
		{
			this.mappingsFilename = mappingsFilename;
			this.mappingsType = mappingsType;
		}

		public ConverterTransformOptions(bool outputUseInputSchema, System.Collections.Hashtable mappings) : this(outputUseInputSchema)
		{
			this.mappings = mappings;
		}

		public ConverterTransformOptions(bool outputUseInputSchema, string mappingsFilename, string mappingsType) : this(outputUseInputSchema)
		{
			this.mappingsFilename = mappingsFilename;
			this.mappingsType = mappingsType;
		}

		public ConverterTransformOptions(IValidator validator, bool outputUseInputSchema, System.Collections.Hashtable mappings) : this(validator, outputUseInputSchema)
		{
			this.mappings = mappings;
		}

		public ConverterTransformOptions(IValidator validator, bool outputUseInputSchema, string mappingsFilename, string mappingsType) : this(validator, outputUseInputSchema)
		{
			this.mappingsFilename = mappingsFilename;
			this.mappingsType = mappingsType;
		}

		public System.Collections.Hashtable GetMappings()
		{
			// Explicit mappings take precedence over a file. With neither one, null is returned
			// and the conversion runs without a field mapper.
			if(mappings != null) return mappings;
			else if(mappingsFilename != string.Empty && mappingsType != string.Empty)
			{
				XML xmlUtil = XML.Create();
				System.Xml.XmlDocument doc = xmlUtil.ReadXml(mappingsFilename);
				// An unreadable file is an error here, whereas a readable file without a matching
				// section only yields null.
				if(doc == null) throw new Exception(GeneralResources.MappingsFile + GeneralResources.ErrorNotDefined);

				// The TYPE match ignores case. The first TEXT node under MAPPINGS whose TYPE
				// matches is used, and later matches are ignored.
				string wantedType = mappingsType.ToLower();
				System.Xml.XmlNode textMappings = null;
				foreach(System.Xml.XmlNode node in doc.SelectNodes("//MAPPINGS/TEXT"))
				{
					// Attributes is null for nodes that are not elements, so such children are
					// skipped instead of failing.
					System.Xml.XmlAttribute typeAttribute = node.Attributes == null ? null : node.Attributes["TYPE"];
					if(typeAttribute != null && typeAttribute.Value.ToLower() == wantedType) { textMappings = node; break; }
				}
				// Nothing is cached when no section matches, so each later call reads the file
				// again.
				if(textMappings == null) return null;
				// The table built here is stored in mappings, so later calls return it without
				// reading the file again.
				mappings = new System.Collections.Hashtable();
				for(int i = 0; i < textMappings.ChildNodes.Count; i ++)
				{
					// Each child supplies a SOURCE and DESTINATION pair. The indexer assignment
					// means a repeated SOURCE keeps the last DESTINATION rather than throwing.
					mappings[xmlUtil.GetValue(textMappings.ChildNodes[i]["SOURCE"])] = xmlUtil.GetValue(textMappings.ChildNodes[i]["DESTINATION"]);
				}

				return mappings;
			}
			else return null;
		}
	}
}
