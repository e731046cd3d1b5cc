namespace BL.Constructor.ModelTiering.Engine
{
    /// <summary>
    /// Token categories the expression parser assigns while scanning a condition.
    /// </summary>
    public enum Token { Literal, Symbol, Operator, InValid, Eof }

    /// <summary>
    /// This interface defined the public method of MTF parser
    /// </summary>
    public interface IParser
    {
        /// <summary>
        /// Parse the MTF value condition string to expression tree string.
        /// </summary>
        /// <param name="exp">A MTF value condition string.</param>
        /// <param name="version">reserved, the version is removed from MTF.</param>
        /// <returns>Expression tree string.</returns>
        ExpTreeNode ParseExpression(string exp, string version);

        /// <summary>
        /// Fake the condition string from expression tree string.
        /// </summary>
        /// <param name="Tree">Expression tree string.</param>
        /// <returns>A disassembled value condition string.</returns>
        string ReMakeExpression(ExpTreeNode Tree);
        /// <summary>
        /// Operator precedence used when building the tree.
        /// </summary>
        int Priority(string Operator);

        /// <summary>
        /// Used to Registe public special symbol and function.
        /// </summary>
        /// <param name="Token">Which one should be registe, MLS BLS RLS</param>
        /// <param name="tk_type">the type of token to be register.</param>
        /// <returns>The result of registration, true for success and false for failure.</returns>
        bool RegisterToken(string Token, Token tk_type);
        
        /// <summary>
        /// Resets any registered state in the parser.
        /// </summary>
        void Clear();
    }
}
