// A stand-in for Unity's script runtime (Boo.Lang.Runtime and UnityScript.Lang), which no
// package registry here serves: the two members that versus.Next calls.
using System.Collections.Generic;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static int UnboxInt32(object value)
		{
			return System.Convert.ToInt32(value);
		}
	}
}

namespace UnityScript.Lang
{
	/// <summary>
	/// A list of any values. Setting an index past the end grows it, filling the gap with null.
	/// </summary>
	public class Array
	{
		List<object> items = new List<object>();

		public object this[int index]
		{
			get { return items[index]; }
			set
			{
				while (items.Count <= index)
					items.Add(null);
				items[index] = value;
			}
		}

		public int length { get { return items.Count; } }
	}
}
