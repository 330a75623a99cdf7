using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace daltebex.UtilX.Queue {
  /// <summary>
  /// Queue structure element, which represents a queue structure element and it's type
  /// </summary>
  public class wbQueueStructureElement : ICloneable {

    private string name;
    /// <summary>
    /// Clone passes this same Type reference on, so copies get their own element but share the Type
    /// object.
    /// </summary>
    private Type type;


    /// <summary>
    /// name of the element
    /// </summary>
    public string Name { get => name; set => name = value; }
    /// <summary>
    /// type of the element
    /// </summary>
    public Type Type { get => type; set => type = value; }

    /// <summary>
    /// Neither argument is checked, so ToString returns name exactly as given, null included.
    /// </summary>
    public wbQueueStructureElement(string name, Type type) {
      this.name = name;
      this.type = type;
    }

    /// <summary>
    /// returns a string which represents this class name
    /// </summary>
    public override string ToString() => name;

    /// <summary>
    /// Clones this class ( implementation of IClonable to wrap C# class.Clone() method )
    /// </summary>
    public object Clone() => new wbQueueStructureElement(name, type);

  }

}
