/*
 * Describes a selectable record field: its names, the versions it applies to, how its value is
 * edited, and the allowed values that serve as choices or as a format pattern.
 */
using System.Linq;
using daltebex.CommonX.Enumerations;

namespace draleRex.Core.Operands
{
    public class FieldInfo
    {
        public string Name { get; set; }
        public MDFiles MDFile { get; set; }
        public string DbName { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Versions must be set, because string.Join throws on a null array; Description "Size"
        /// with versions A and B gives "Size [A, B]".
        /// </summary>
        public string ViewDesc
        {
            get { return Description + " [" + string.Join(", ", Versions) + "]"; }
        }
        public FieldEditorType EditorType { get; set; }
        public string[] Versions { get; set; }
        public string VersionsString { get { return string.Join(", ", Versions); } }
        public ValueInfo[] AllowedValues { get; set; }
        public string FormatString
        {
            get
            {
                // For a Format editor the first allowed value's Value is the pattern; with no
                // allowed values, "^.+$" accepts any non-empty text. Other editor types have no
                // pattern.
                switch (EditorType)
                {
                    case FieldEditorType.Selectable: 
                        return null;
                    case FieldEditorType.Format:
                        if (AllowedValues == null || AllowedValues.Length == 0)
                            return "^.+$";
                        else
                            return AllowedValues.First().Value;
                    default:
                        return null;
                }

            }
        }
        public string FormatStringHelp {
            get {
                // Mirrors FormatString: the first allowed value's Description explains its
                // pattern.
                switch (EditorType)
                {
                    case FieldEditorType.Selectable: 
                        return null;
                    case FieldEditorType.Format:
                        if (AllowedValues == null || AllowedValues.Length == 0)
                            return "Any character permitted";
                        else
                            return AllowedValues.First().Description;
                    default:
                        return null;
                }
            }
        }
        public bool IsRequired { get; set; }
    }
}
