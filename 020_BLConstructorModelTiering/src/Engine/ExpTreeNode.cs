using System;
using System.Collections.Generic;

namespace BL.Constructor.ModelTiering.Engine
{
    /// <summary>
    /// A node of a parsed option expression: an operator ("&amp;&amp;", "||" or "!") over its two
    /// children, or an operand whose value is its symbol's truth. A "!" node has a constant false
    /// left child, as the evaluator applies every operator to both sides.
    /// </summary>
    public class ExpTreeNode
    {
        public enum NodeType
        {
            Operator,
            Operand,
        }

        internal NodeType _ndType;
        internal object _value;
        internal string _symbol;
        internal ExpTreeNode _left;
        internal ExpTreeNode _right;

        internal ExpTreeNode(string op, ExpTreeNode left, ExpTreeNode right)
        {
            _ndType = NodeType.Operator;
            _value = op;
            _left = left;
            _right = right;
        }

        internal ExpTreeNode(string symbol, bool value)
        {
            _ndType = NodeType.Operand;
            _symbol = symbol;
            _value = value;
        }

        /// <summary>
        /// Sets the truth of every operand of that symbol in the tree.
        /// </summary>
        public bool this[string sym]
        {
            set
            {
                foreach (ExpTreeNode node in Operands())
                {
                    if (node._symbol == sym)
                    {
                        node._value = value;
                    }
                }
            }
        }

        private IEnumerable<ExpTreeNode> Operands()
        {
            Stack<ExpTreeNode> nodes = new Stack<ExpTreeNode>();
            nodes.Push(this);
            while (nodes.Count > 0)
            {
                ExpTreeNode node = nodes.Pop();
                if (node._ndType == NodeType.Operand)
                {
                    yield return node;
                    continue;
                }
                nodes.Push(node._right);
                nodes.Push(node._left);
            }
        }

        /// <summary>
        /// Every operator needs both children and every operand a value.
        /// </summary>
        internal void ValidateExpTree()
        {
            if (_ndType == NodeType.Operator)
            {
                if (_left == null || _right == null)
                {
                    throw new ErrorException("Operator " + _value + " lacks an operand");
                }
                _left.ValidateExpTree();
                _right.ValidateExpTree();
            }
            else if (_value == null)
            {
                throw new ErrorException("Operand " + _symbol + " has no value");
            }
        }
    }
}
