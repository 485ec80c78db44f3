// Replacement for UnityScript's Array (UnityScript.Lang is served by no registry here): a list of
// values that grows when an index past its end is set.
using System.Collections.Generic;

namespace UnityScript.Lang
{
	public class Array
	{
		readonly List<object> items = new List<object>();

		// An index past the end reads as null, as a missing entry.
		public object this[int index]
		{
			get { return index < items.Count ? items[index] : null; }
			set
			{
				while (items.Count <= index)
					items.Add(null);
				items[index] = value;
			}
		}

		public override string ToString()
		{
			return string.Join(",", items);
		}
	}
}
