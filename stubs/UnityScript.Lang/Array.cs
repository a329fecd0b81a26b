// Stand-in for UnityScript's dynamic Array (UnityScript.Lang): a growable list of untyped items.
using System;
using System.Collections.Generic;

namespace UnityScript.Lang
{
	public class Array
	{
		readonly List<object> items = new List<object>();

		/// <summary>Setting it pads with nulls or cuts off the end.</summary>
		public int length
		{
			get { return items.Count; }
			set
			{
				while (items.Count < value)
					items.Add(null);
				items.RemoveRange(value, items.Count - value);
			}
		}

		public object this[int index]
		{
			get { return items[index]; }
			set { items[index] = value; }
		}

		public void RemoveAt(int index)
		{
			items.RemoveAt(index);
		}

		public System.Array ToBuiltin(Type type)
		{
			System.Array builtin = System.Array.CreateInstance(type, items.Count);
			for (int i = 0; i < items.Count; i++)
				builtin.SetValue(items[i], i);
			return builtin;
		}

		/// <summary>A new Array holding a copy of the elements, so changing it leaves the source whole.</summary>
		public static implicit operator Array(System.Array source)
		{
			Array array = new Array();
			foreach (object item in source)
				array.items.Add(item);
			return array;
		}
	}
}
