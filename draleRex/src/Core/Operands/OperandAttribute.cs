/*
 * Carries display info for an operand class: a short name, a full name and a tooltip, with at most
 * one per class and no inheritance.
 */
using System;
namespace draleRex.Core.Operands
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class OperandAttribute : Attribute
    {
        #region .ctor
        /// <summary>
        /// Full name and tooltip fall back to the name, so new OperandAttribute("=", toolTip: t)
        /// has FullName "=".
        /// </summary>
        public OperandAttribute(string name, string fullName = null, string toolTip = null)
        {
            Name = name;
            FullName = fullName ?? name;
            ToolTip = toolTip ?? name;
        }
        #endregion

        public string Name { get; private set; }
        public string FullName { get; private set; }
        public string ToolTip { get; private set; }
    }
}
