/*
 * Resets a GraphIndex in place by assigning GraphIndex.Empty through the ref receiver, dropping
 * all fourteen lists and maps at once.
 */
using Il2CppDummyDll;

[Token(Token = "0x2000013")]
public static class IndexExtensions
{
	[Token(Token = "0x6000003")]
	[Address(RVA = "0x6FDB600", Offset = "0x6FDA400", VA = "0x186FDB600")]
	public static void ClearIndex(this ref GraphIndex index)
	{
		index = GraphIndex.Empty();
	}
}
