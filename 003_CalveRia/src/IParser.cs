using System;

namespace CalveRia
{
    /// <summary>
    /// Kinds numbered from zero in declaration order: Literal 0, Symbol 1, Operator 2, InValid 3,
    /// Eof 4.
    /// </summary>
    public enum Token { Literal = 0, Symbol, Operator, InValid, Eof }
    /// <summary>
    /// Turns expression text into an ExpTreeNode tree and back. Tokens must be registered before
    /// parsing, and Clear resets the parser so the same instance can handle the next expression.
    /// </summary>
    public interface IParser
    {
        #region Interface methods
        /// <summary>
        /// Parses the given arithmetic or boolean expression and generates an 
        /// expression tree.
        /// </summary>
        /// <param name="exp">Arithmetic or Boolean Expression string</param>
        /// <returns>root element of the expression tree</returns>
        ExpTreeNode ParseExpression(string exp);
        /// <summary>
        /// Generates an string from the Expression tree passed
        /// </summary>
        /// <param name="Tree">Root node of the expression tree</param>
        /// <returns>Expression string</returns>
        string ReMakeExpression(ExpTreeNode Tree);
        /// <summary>
        /// Returns the priority of the arithmetic or boolean operator
        /// </summary>
        /// <param name="Operator">operator (as string)</param>
        /// <returns>Operator Priority</returns>
        int Priority(string Operator);
        /// <summary>
        /// Registers the token (boolean or arithmetic) to the parser
        /// </summary>
        /// <param name="Token">Operand or Operator</param>
        bool RegisterToken(string Token, Token tk_type);
        /// <summary>
        /// Clears the context of the parser for reusing with other expressions
        /// </summary>
        void Clear();
        #endregion
    }
}
