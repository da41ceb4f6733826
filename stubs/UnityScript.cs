// Stand-in for the UnityScript and Boo runtime pieces the decompiled scripts call: not their code.
using System;
using System.Collections.Generic;

namespace UnityScript.Lang
{
	// UnityScript's Array: a growable list of any values.
	public class Array
	{
		readonly List<object> items;

		public Array(params object[] items) { this.items = new List<object>(items); }

		public int length { get { return items.Count; } }

		public object this[int i]
		{
			get { return items[i]; }
			set { items[i] = value; }
		}
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// Equality of boxed values: numbers by value whatever their type, anything else by Equals.
		public static bool EqualityOperator(object a, object b)
		{
			if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
				return Convert.ToDouble(a) == Convert.ToDouble(b);
			return Equals(a, b);
		}
	}
}
