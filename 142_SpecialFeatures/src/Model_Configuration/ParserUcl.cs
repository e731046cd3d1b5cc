namespace SpecialFeatures.Model_Configuration
{
    // Interface for the parser
    public interface IParser
    {
        // Token identification
        ExpTreeNode ParseExpression(string exp); // main function. Returns expression tree

        string ReMakeExpression(ExpTreeNode Tree); // IMP: Re Create the Parse strings.

        int Priority(string Operator); // Priority for the Operators used.

        // Tokens used.
        bool RegisterToken(string Token, Token tk_type);

        void Clear();
    }

    // Token types
    public enum Token
    {
        /// <summary>
        /// Values are fixed explicitly from 0 to 4, so reordering members does not change them.
        /// </summary>
        Literal = 0,
        Symbol = 1,
        Operator = 2,
        InValid = 3,
        Eof = 4
    }
}
