/*
 * Resets a GraphState of any type arguments in place by assigning its Empty value through the ref
 * receiver, which clears the embedded frame, index and node table together.
 */
using Il2CppDummyDll;

[Token(Token = "0x2000016")]
public static class StateExtensions
{
	[Token(Token = "0x6000006")]
	public static void ClearState<TMInput, TMOutput, TMNode, TMGraph>(this ref GraphState<TMInput, TMOutput, TMNode, TMGraph> state)
	{
		state = GraphState<TMInput, TMOutput, TMNode, TMGraph>.Empty();
	}
}
