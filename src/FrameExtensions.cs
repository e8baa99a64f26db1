/*
 * Resets a Link or a whole Frame through a ref receiver, so the caller's own variable is
 * overwritten, not a copy.
 */
using Il2CppDummyDll;

[Token(Token = "0x2000023")]
public static class FrameExtensions
{
	[Token(Token = "0x6000014")]
	[Address(RVA = "0x6FDAEA0", Offset = "0x6FD9CA0", VA = "0x186FDAEA0")]
	public static void ClearLink(this ref Frame.Link link)
	{
		link = default(Frame.Link);
	}

	[Address(RVA = "0x6FDAD30", Offset = "0x6FD9B30", VA = "0x186FDAD30")]
	[Token(Token = "0x6000015")]
	public static void ClearFrame(this ref Frame frame)
	{
		frame = Frame.Empty();
	}
}
