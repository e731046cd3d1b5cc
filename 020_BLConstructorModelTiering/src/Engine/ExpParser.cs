using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace BL.Constructor.ModelTiering.Engine
{
    /// <summary>
    /// Parses the option conditions of the model-tiering file: symbols joined by "&amp;&amp;",
    /// "||" and "!" (also written "NOT!"), with parentheses; "!" binds tightest, then "&amp;&amp;",
    /// then "||". An operand's truth is set as it is parsed: DEFAULT is always true, a version
    /// symbol (G, GE or E and a version, e.g. GE01.02) compares with the version being tiered,
    /// a registered literal keeps its value, and any other symbol is its entry in AllOptions
    /// (false when absent).
    /// </summary>
    public class ExpParser : IParser
    {
        private const string And = "&&";
        private const string Or = "||";
        private const string Not = "!";

        private static readonly Regex VersionSymbol = new Regex(@"^(GE|G|E)\d+(\.\d+)*$", RegexOptions.CultureInvariant);

        private Dictionary<string, Token> registeredTokens = new Dictionary<string, Token>();
        private List<string> tokens;
        private int position;
        private string version;

        /// <summary>
        /// The truth of each option, model and alias, by upper-case name.
        /// </summary>
        public Dictionary<string, bool> AllOptions { get; set; }

        public ExpTreeNode ParseExpression(string exp, string version)
        {
            if (string.IsNullOrEmpty(exp) || exp.Trim().Length == 0)
            {
                throw new ErrorException("Expression is empty");
            }
            this.version = version;
            this.tokens = Tokenize(exp);
            this.position = 0;
            ExpTreeNode tree = ParseOr();
            if (this.position != this.tokens.Count)
            {
                throw new ErrorException("Unexpected token " + this.tokens[this.position] + " in " + exp);
            }
            return tree;
        }

        public string ReMakeExpression(ExpTreeNode Tree)
        {
            if (Tree._ndType == ExpTreeNode.NodeType.Operand)
            {
                return Tree._symbol;
            }
            string op = Tree._value.ToString();
            if (op == Not)
            {
                return Not + "(" + ReMakeExpression(Tree._right) + ")";
            }
            return "(" + ReMakeExpression(Tree._left) + " " + op + " " + ReMakeExpression(Tree._right) + ")";
        }

        public int Priority(string Operator)
        {
            switch (Operator)
            {
                case Not:
                    return 3;
                case And:
                    return 2;
                case Or:
                    return 1;
                default:
                    return 0;
            }
        }

        public bool RegisterToken(string Token, Token tk_type)
        {
            if (registeredTokens.ContainsKey(Token))
            {
                return false;
            }
            registeredTokens.Add(Token, tk_type);
            return true;
        }

        public void Clear()
        {
            registeredTokens.Clear();
            tokens = null;
            position = 0;
        }

        private static List<string> Tokenize(string exp)
        {
            List<string> result = new List<string>();
            StringBuilder symbol = new StringBuilder();
            int i = 0;
            while (i < exp.Length)
            {
                char c = exp[i];
                string op = null;
                if (string.CompareOrdinal(exp, i, "NOT!", 0, 4) == 0)
                {
                    op = Not;
                    i += 4;
                }
                else if (c == '&' || c == '|')
                {
                    op = c == '&' ? And : Or;
                    i += (i + 1 < exp.Length && exp[i + 1] == c) ? 2 : 1;
                }
                else if (c == '!' || c == '(' || c == ')')
                {
                    op = c.ToString();
                    i++;
                }
                else if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else
                {
                    symbol.Append(c);
                    i++;
                    continue;
                }

                if (symbol.Length > 0)
                {
                    result.Add(symbol.ToString());
                    symbol.Clear();
                }
                if (op != null)
                {
                    result.Add(op);
                }
            }
            if (symbol.Length > 0)
            {
                result.Add(symbol.ToString());
            }
            return result;
        }

        private string Peek()
        {
            return position < tokens.Count ? tokens[position] : null;
        }

        private ExpTreeNode ParseOr()
        {
            ExpTreeNode left = ParseAnd();
            while (Peek() == Or)
            {
                position++;
                left = new ExpTreeNode(Or, left, ParseAnd());
            }
            return left;
        }

        private ExpTreeNode ParseAnd()
        {
            ExpTreeNode left = ParseUnary();
            while (Peek() == And)
            {
                position++;
                left = new ExpTreeNode(And, left, ParseUnary());
            }
            return left;
        }

        private ExpTreeNode ParseUnary()
        {
            string token = Peek();
            if (token == null)
            {
                throw new ErrorException("Expression ends where an operand is expected");
            }
            position++;
            if (token == Not)
            {
                return new ExpTreeNode(Not, new ExpTreeNode(string.Empty, false), ParseUnary());
            }
            if (token == "(")
            {
                ExpTreeNode inner = ParseOr();
                if (Peek() != ")")
                {
                    throw new ErrorException("Missing )");
                }
                position++;
                return inner;
            }
            if (token == ")" || token == And || token == Or)
            {
                throw new ErrorException("Unexpected " + token);
            }
            return new ExpTreeNode(token, SymbolValue(token));
        }

        private bool SymbolValue(string symbol)
        {
            Token registered;
            if (registeredTokens.TryGetValue(symbol, out registered) && registered == Token.Literal)
            {
                return true;
            }
            if (symbol == "DEFAULT" || symbol == "TRUE")
            {
                return true;
            }
            if (symbol == "FALSE")
            {
                return false;
            }
            bool value;
            if (AllOptions != null && AllOptions.TryGetValue(symbol, out value))
            {
                return value;
            }
            if (VersionSymbol.IsMatch(symbol))
            {
                return CompareVersion(symbol);
            }
            return false;
        }

        /// <summary>
        /// Compares major and minor (the first four digits) of the symbol with the version.
        /// </summary>
        private bool CompareVersion(string symbol)
        {
            string current = Regex.Replace(version ?? string.Empty, @"\D", string.Empty);
            string wanted = Regex.Replace(symbol, @"\D", string.Empty);
            if (current.Length < 4 || wanted.Length < 4)
            {
                return false;
            }
            int compared = string.Compare(current.Substring(0, 4), wanted.Substring(0, 4), StringComparison.Ordinal);
            if (symbol.StartsWith("GE", StringComparison.Ordinal))
            {
                return compared >= 0;
            }
            if (symbol.StartsWith("G", StringComparison.Ordinal))
            {
                return compared > 0;
            }
            return compared == 0;
        }
    }
}
