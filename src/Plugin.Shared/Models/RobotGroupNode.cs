/*
 * A named tree node whose children may be any INode, including further groups, so nesting has no
 * fixed depth.
 */
using System.Collections.Generic;

namespace Plugin.Shared.Models
{
    public class RobotGroupNode : INode
    {
        public RobotGroupNode()
        {
        }

        public RobotGroupNode(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public IEnumerable<INode> ChildNodes { get; set; }
    }
}
