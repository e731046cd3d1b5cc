/*
 * Delegate for a method that takes one node and returns nothing.
 */
using BL.Core.Interface;

namespace BL.Core.Visitors
{
    internal delegate void NodeHandler(INode node);
}
