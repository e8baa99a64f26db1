// Stand-in for the dump's attribute library: these attributes only record the original binary's
// tokens and offsets, and nothing reads them.
using System;

namespace Il2CppDummyDll
{
	public class TokenAttribute : Attribute
	{
		public string Token;
	}

	public class AddressAttribute : Attribute
	{
		public string RVA;

		public string Offset;

		public string VA;

		public string Slot;
	}

	public class FieldOffsetAttribute : Attribute
	{
		public string Offset;
	}

	public class AttributeAttribute : Attribute
	{
		public string Name;

		public string RVA;

		public string Offset;
	}
}
