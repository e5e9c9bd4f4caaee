// Stand-in for the Boo runtime, not the runtime: the two services that src/ calls.
using System;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, string rhs)
		{
			return lhs + rhs;
		}

		/// <summary>Numbers compare by value whatever their boxed type; anything else by Equals.</summary>
		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (lhs != null && rhs != null && IsNumber(lhs) && IsNumber(rhs))
				return Convert.ToDecimal(lhs) == Convert.ToDecimal(rhs);
			return Equals(lhs, rhs);
		}

		static bool IsNumber(object o)
		{
			TypeCode code = Type.GetTypeCode(o.GetType());
			return code >= TypeCode.SByte && code <= TypeCode.Decimal;
		}
	}
}
