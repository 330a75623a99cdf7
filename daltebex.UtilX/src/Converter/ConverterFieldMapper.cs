/*
 * Turns each input record into an output record laid out in output-column order, using a
 * source-to-destination name table. The constructor resolves names to input indexes once, and Map
 * then only copies values by index.
 */
#region Using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace daltebex.UtilX.Converter
{
	public class ConverterFieldMapper
	{
		private string[] inputColumns;

		private string[] outputColumns;

		private Hashtable mappings;

		private Dictionary<string, int> fieldIndexes;

		public ConverterFieldMapper(ColumnSet inputColumnSet, ColumnSet outputColumnSet, Hashtable mappings)
		{
			this.mappings = mappings;

			inputColumns = inputColumnSet.GetAdjustedColumnNames();
			outputColumns = outputColumnSet.GetAdjustedColumnNames();

			InitFieldIndexes();
		}

		public string[] Map(string[] values)
		{
			string[] outputValues = new string[outputColumns.Length];
			for(int i = 0; i < outputColumns.Length; i ++)
			{
				// Each output column needs a resolved mapping, or the dictionary lookup throws.
				outputValues[i] = values[fieldIndexes[outputColumns[i]]];
			}
			return outputValues;
		}

		private void InitFieldIndexes()
		{
			fieldIndexes = new Dictionary<string, int>();
			foreach(DictionaryEntry map in mappings)
			{
				string key = map.Key.ToString();
				string value = map.Value.ToString();

				for(int ic = 0; ic < inputColumns.Length; ic ++)
					if(inputColumns[ic] == key)
						for(int oc = 0; oc < outputColumns.Length; oc ++)
							if(outputColumns[oc] == value)
								fieldIndexes.Add(value, ic);
			}
		}
	}
}
