/*
 * Holds two boxed symbol chains; Primary is readonly and can only be set when a Pair is
 * constructed, while Secondary can be reassigned afterwards.
 */
using Il2CppDummyDll;

[Token(Token = "0x2000014")]
public struct Pair
{
	[Token(Token = "0x4000024")]
	[FieldOffset(Offset = "0x0")]
	public readonly Boxed<Chain<Symbol>> Primary;

	[FieldOffset(Offset = "0x4")]
	[Token(Token = "0x4000025")]
	public Boxed<Chain<Symbol>> Secondary;
}
