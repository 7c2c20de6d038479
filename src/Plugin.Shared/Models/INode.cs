/*
 * Lets tree nodes of different kinds be handled through their name alone.
 */
namespace Plugin.Shared.Models
{
    public interface INode
    {
        string Name { get; set; }
    }
}
