/*
 * Holds a frame as a list of Key entries plus a map from each Key to a Link. Each Link carries
 * input and output holders of boxed name keys, a boxed chain of markers and an internal or
 * external scope. Empty returns the all-default frame, which FrameExtensions.ClearFrame assigns to
 * reset a frame in place.
 */
using Il2CppDummyDll;

[Token(Token = "0x200001F")]
public partial struct Frame
{
	[Token(Token = "0x400003E")]
	[FieldOffset(Offset = "0x0")]
	public ItemList<Frame.Key> Entries;

	[Token(Token = "0x400003F")]
	[FieldOffset(Offset = "0x10")]
	public LookupMap<Frame.Key, Frame.Link> EntryMap;

	/// <summary>
	/// Stores both arguments in the fields of the same names.
	/// </summary>
	[Address(RVA = "0x26434A0", Offset = "0x26422A0", VA = "0x1826434A0")]
	[Token(Token = "0x6000012")]
	private Frame(in ItemList<Frame.Key> entries, in LookupMap<Frame.Key, Frame.Link> entryMap)
	{
		Entries = entries;
		EntryMap = entryMap;
	}

	[Address(RVA = "0x6FDA840", Offset = "0x6FD9640", VA = "0x186FDA840")]
	[Token(Token = "0x6000013")]
	public static Frame Empty()
	{
		// Entries and EntryMap both take their types' default values, so this matches what
		// ClearFrame leaves behind.
		return default(Frame);
	}

	[Token(Token = "0x2000021")]
	public enum LinkScope
	{
		/// <summary>
		/// Internal is the first member and so has the value 0, which makes it the Scope of any
		/// default or cleared Link.
		/// </summary>
		[Token(Token = "0x4000041")]
		Internal,
		[Token(Token = "0x4000042")]
		External
	}

	[Token(Token = "0x2000022")]
	public struct Link
	{
		[FieldOffset(Offset = "0x0")]
		[Token(Token = "0x4000043")]
		public Holder<Boxed<GraphIndex.NameKey>> Inputs;

		[Token(Token = "0x4000044")]
		[FieldOffset(Offset = "0x10")]
		public Holder<Boxed<GraphIndex.NameKey>> Outputs;

		[FieldOffset(Offset = "0x20")]
		[Token(Token = "0x4000045")]
		public Boxed<Chain<Marker>> Detail;

		[FieldOffset(Offset = "0x24")]
		[Token(Token = "0x4000046")]
		public Frame.LinkScope Scope;
	}

	public struct Key
	{
	}
}
