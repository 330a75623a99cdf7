/*
 * Keeps an ordered list of report elements and tells the owning ElementContainer about each one
 * added through Add. Remove, the indexer setter and enumeration work on the list alone. Items adds
 * a parameterless Add that builds a fresh T and sends it down the same path.
 */
using System.Collections.Generic;

#region Using Directives
#endregion

namespace daltebex.RPTX
{
	public class RefItems<T> : IEnumerable<T> where T:ReportElement
	{
		protected ElementContainer container;
		protected List<T> list = new List<T>(); 
		public RefItems(ElementContainer container)
		{
			this.container = container;
		}

		public T this[int index] 
		{
			get {return list[index];}
			set {list[index] = value;}
		}

		public virtual T Add(T t)
		{
			list.Add(t);
			container.ElementAdded(t);
			return t;
		}

		/// <summary>
		/// Removal does not notify the container.
		/// </summary>
		public bool Remove(T t)
		{
			return list.Remove(t);
		}

		internal int IndexOf(T t)
		{
			return list.IndexOf(t);
		}
		
		
		public int Count 
		{
			get{return list.Count;}
		}

		#region IEnumerable<T> Members

		public IEnumerator<T> GetEnumerator()
		{
			return list.GetEnumerator();
		}

		#endregion

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return list.GetEnumerator();
		}

		#endregion
	}

	public class Items<T> : RefItems<T> where T:ReportElement,new()
	{
		public Items(ElementContainer container) : base(container){}

		public virtual T Add()
		{
			T t = new T();
			return Add(t);			
		}
	}
}
