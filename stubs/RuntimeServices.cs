// Replacement for the Boo runtime's RuntimeServices (Boo.Lang is served by no registry here): the
// dynamic operations that the scripts, compiled from UnityScript, call.
using System;
using System.Globalization;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>Null and values already of the type pass through; others are converted.</summary>
		public static object Coerce(object value, Type toType)
		{
			if (value == null || toType.IsInstanceOfType(value))
				return value;
			return Convert.ChangeType(value, toType, CultureInfo.InvariantCulture);
		}

		public static bool EqualityOperator(object lhs, object rhs)
		{
			return Equals(lhs, rhs);
		}

		// A missing value (null) unboxes to false or 0.
		public static bool UnboxBoolean(object value)
		{
			return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
		}

		public static int UnboxInt32(object value)
		{
			return Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}
	}
}
