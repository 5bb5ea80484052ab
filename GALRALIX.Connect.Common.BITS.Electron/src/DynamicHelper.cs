/*
 * Checks whether a named member exists on an object, reading ExpandoObject keys directly and
 * otherwise looking up public properties by reflection.
 */
using System.Collections.Generic;
using System.Dynamic;

namespace GALRALIX.Connect.Common.BITS.Electron
{
	public static class DynamicHelper
	{
		public static bool DoesPropertyExist(object obj, string propertyName)
		{
			if (obj is ExpandoObject)
			{
				return ((IDictionary<string, object>)obj).ContainsKey(propertyName);
			}

			// Reflection finds only public properties, not fields; a null obj throws here.
			return obj.GetType().GetProperty(propertyName) != null;
		}
	}
}
