/*
 * Internal counterpart of the RPC VariableGroup members, in the same order, so values 0 to 2
 * match.
 */
namespace Plugin.Shared.Models
{
    internal enum VariableGroupKind
    {
        Movement,
        IO,
        Variable
    }
}
