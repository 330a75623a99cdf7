using System.Xml;

namespace daltebex.RPTX
{
	/// <summary>
	/// Параметр вида для ввода значений/выбора файлов и т.п.
	/// </summary>
	public abstract class FormParameter
	{
		#region Внутреннее состояние

		/// <summary>
		/// Имя элемента.
		/// </summary>
		private string name;

		#endregion

		#region Внешнее состояние

		/// <summary>
		/// Имя элемента.
		/// </summary>
		/// <remarks>
		/// Устанавливается и просматривается из XML-шаблона.
		/// </remarks>
		public string Name { get { return name; } }

		#endregion

		/// <summary>
		/// Конструктор инициализирует параметр указанным именем.
		/// </summary>
		/// <param name="name">Имя задаваемое параметру</param>
		public FormParameter(string name)
		{
			this.name = name;
		}
		/// <summary>
		/// Leaves the name null. Used by the factory before ParseXML fills it.
		/// </summary>
		internal FormParameter() { }

        #region Работа с XML

        internal virtual void FillXmlNode(XmlElement node)
        {
            var name_node = node.OwnerDocument.CreateElement("Name");
            node.AppendChild(name_node);
            name_node.InnerText = Name;
        }
        internal virtual void ParseXML(XmlNode node)
        {
            var name_node = node["Name"];
            // With no Name child the current name is kept. A name read from XML is trimmed; one
            // given to the constructor is not.
            if (name_node != null) name = name_node.InnerText.Trim();
        }
        internal abstract XmlElement CreateXmlElement(XmlDocument doc);

        #endregion

        #region Установка значений

        internal abstract void SetValue(FormElementWraper formElement);
		internal abstract void SetValue(TextArea textArea);
		internal abstract void SetValue(Cell cell);

        #endregion

        #region Фабричный метод

        /// <summary>
        /// Returns null for any tag other than the two listed, so callers must check. The new field
        /// has no name until ParseXML reads one.
        /// </summary>
        internal static FormParameter FabricMethod(string nodeName)
        {
            switch (nodeName)
            {
                case "TextParameter": return new TextFormParameter();
                case "CheckBoxParameter": return new CheckBoxFormParameter();
                default: return null;
            }
        }
        #endregion

    }
}
