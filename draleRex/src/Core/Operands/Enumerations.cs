/*
 * Enumerations of operand kinds and field editor kinds, with explicit values spaced by tens or
 * hundreds.
 */
namespace draleRex.Core.Operands
{
    public enum OperandType
    {
        Field = 10,
        Comparator = 20,
        Connector = 30,
        Return = 40,
        ComparatorWithField = 50,
    }

    public enum FieldEditorType
    {
        Text = 0,
        Selectable = 100,
        Format = 200
    }
}
