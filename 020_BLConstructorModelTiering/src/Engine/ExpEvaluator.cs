/*
 * Evaluates a parsed expression tree in one of two ways. It can work as boolean logic over symbol
 * values set through the indexer, or as set logic where each leaf becomes a list of version
 * strings from supportedVers and &&, || and ! become intersection, union and complement.
 * SetExpression must run first, and the evaluation methods then validate the tree and walk it
 * children-first. A list holding only an empty string marks "no version", and alias expansions
 * that are not version terms are evaluated by a fresh ExpEvaluator.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using System.Text.RegularExpressions;
namespace BL.Constructor.ModelTiering.Engine
{
    public abstract class AbsExpEvaluator
    {
        /// <summary>
        /// For "!" only operand2 is read, and any other unknown operator text throws
        /// ErrorException.
        /// </summary>
        public virtual bool ApplyOp(String Op, Boolean operand1, Boolean operand2)
        {
            Boolean result = false;

            switch (Op)
            {
                case "&&":
                    result = operand1 && operand2;
                    break;
                case "||":
                    result = operand1 || operand2;
                    break;
                case "!":
                    result = !operand2;//Unary Operator for 'NOT'
                    break;
                default:
                    ErrorException e = new ErrorException("Unknown Operator " + Op);
                    throw e;  
            }
            return result;
        }

        /// <summary>
        /// Operands are lists of version strings, and supportedVers is the whole range that "!"
        /// complements against.
        /// </summary>
        public virtual List<String> ApplyOpForGetVerSection(String Op, List<String> operand1, List<String> operand2, List<String> supportedVers)
        {
            List<String> result = new List<String>();

            switch (Op)
            {
                case "&&":
                    //if Eg11.0 only :result = ["11.00.00", "11.00.01"] && [""] = [""] 
                    //if Eg10.0||Eg11.0||Eg12.0 : result = ["10.00.xx", "10.00.xx"] && ["11.00.xx", "11.00.xx"] && ["12.00.xx", "12.00.xx"]
                    if (operand2.Count == 1 && operand2.Contains(string.Empty))
                    {
                        // When the right side is exactly the marker, && yields the marker whatever
                        // operand1 holds; a marker on the left is intersected normally instead.
                        result = new List<String>{ string.Empty };
                    }
                    else
                    {
                        // Intersect keeps operand1 order and drops duplicates, e.g.
                        // ["1100","1101"] && ["1101","1200"] gives ["1101"].
                        result = operand1.Intersect(operand2).ToList();
                    }
                    break;
                case "||":
                    result = operand1.Union(operand2).ToList();
                    break;
                case "!":
                    // SequenceEqual needs the same items in the same order, so complementing
                    // exactly supportedVers yields the marker rather than an empty list.
                    if (supportedVers.SequenceEqual(operand2))
                    {
                        result = new List<String>{ string.Empty };
                    }
                    else
                    {
                        // Example: supportedVers ["1100","1101","1200"] minus ["1101"] gives
                        // ["1100","1200"]. A marker operand2 removes nothing unless supportedVers
                        // holds an empty string.
                        result = supportedVers.Except(operand2).ToList();
                    }
                    break;
                default:
                    ErrorException e = new ErrorException("Unknown Operator " + Op);
                    throw e;  
            }
            return result;
        }
    }

    public class ExpEvaluator : AbsExpEvaluator
    {
        #region public members  
        #region Public Property
        /// <summary>
        /// This indexer is write-only and stores a boolean for a symbol in the current tree for
        /// Evaluate to read. It throws ErrorException when no expression has been set.
        /// </summary>
        public bool this[String sym]
        {
            set
            {
                if (_exp_tree != null)
                {
                    _exp_tree[sym] = value;
                }
                else
                {
                    ErrorException e = new ErrorException("Expression is Invalid");
                    throw e;
                }
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// The same parser is reused and cleared before every parse.
        /// </summary>
        public IParser _exp_parser = null;

        private ExpTreeNode _exp_tree = null;
        public string _version = string.Empty;

        internal ExpEvaluator(IParser _parser, string version)
        {
            _exp_parser = _parser;
            _version = version;
        }

        internal bool SetExpression(String _exp)
        {
            _exp_parser.Clear();
            // '$' becomes '&' and the text is uppercased, so "ge11.01$$e12.00" is parsed as
            // "GE11.01&&E12.00". Symbols checked against expandAlias are therefore uppercase.
            _exp_tree = _exp_parser.ParseExpression(_exp.Replace('$', '&').ToUpperInvariant(), _version);
            return true;
        }

        internal bool Evaluate()
        {
            _exp_tree.ValidateExpTree();
            return _evaluate_exp(_exp_tree);
        }

        internal List<string> EvaluteAvailableVerRange(List<String> supportedVers, Dictionary<string, string> expandAlias)
        {
            _exp_tree.ValidateExpTree();
            // Returns the members of supportedVers that the expression selects, or the marker when
            // nothing can match.
            return EvaluteVerRange(_exp_tree, supportedVers, expandAlias);
        }

        /// <summary>
        /// Both children are evaluated before their operator, and a null child throws
        /// ErrorException.
        /// </summary>
        private List<String> EvaluteVerRange(ExpTreeNode n, List<String> supportedVers, Dictionary<string, string> expandAlias)
        {
            if (n == null)
            {
                ErrorException e = new ErrorException("No Expression Tree to Evaluate ");
                throw e;
            }

            if (n._ndType == ExpTreeNode.NodeType.Operator)
            {
                List<String> left_result = EvaluteVerRange(n._left, supportedVers, expandAlias);
                List<String> right_result = EvaluteVerRange(n._right, supportedVers, expandAlias);
                return ApplyOpForGetVerSection(n._value.ToString(), left_result, right_result, supportedVers);
            }
            else
                return GetVersionSectionBySymbol(n._symbol, supportedVers,expandAlias);

        }

        private List<string> GetVersionSectionBySymbol(string symbol, List<string> supportedVers,Dictionary<string,string> expandAlias)
        {
            // Unknown symbols yield the marker, which empties an && when it is the right operand.
            // A symbol starting with GE, G or E is used as written even if it is also an alias
            // key.
            if (!expandAlias.ContainsKey(symbol) && ! CheckSymbolIsVersionAlias(symbol)) 
            {
                return new List<string> {string.Empty};
            }

            Regex pattern = new Regex(@"\D");
            string versionAlias = CheckSymbolIsVersionAlias(symbol) ? symbol : expandAlias[symbol];
            // Strips every non-digit, e.g. "GE11.01" gives "1101"; a version-style symbol with
            // fewer than four digits gives the no-match marker.
            string realVersion = pattern.Replace(versionAlias, string.Empty);
            // Only version-style terms are rejected here; a short expansion without that prefix
            // goes on to full evaluation.
            if (realVersion.Length < 4 && CheckSymbolIsVersionAlias(versionAlias))
            {
                return new List<string> {string.Empty};
            }
            // Only the first four digits count, e.g. "GE11.01.05" has digits "110105" and uses
            // "1101".
            string majorMinorVer = realVersion.Length >= 4 ? realVersion.Substring(0, 4) : realVersion;

            // GE must be tested before G, since every GE term also starts with G.
            if (versionAlias.StartsWith("GE",StringComparison.OrdinalIgnoreCase))
            {
                // The comparison is ordinal. With supportedVers ["1100","1101","1200"], GE11.01
                // gives ["1101","1200"], G11.01 gives ["1200"] and E11.01 gives ["1101"].
                return supportedVers.Where(t => string.Compare(t, majorMinorVer, StringComparison.Ordinal) >= 0).ToList();
            }
            else if (versionAlias.StartsWith("G", StringComparison.OrdinalIgnoreCase))
            {
                return supportedVers.Where(t => string.Compare(t, majorMinorVer, StringComparison.Ordinal) > 0).ToList();
            }
            else if (versionAlias.StartsWith("E", StringComparison.OrdinalIgnoreCase))
            {
                return supportedVers.Where(t => string.Compare(t, majorMinorVer, StringComparison.Ordinal) == 0).ToList();
            }
            else
            {
                //Need a new expEvaluator, or else expression expect expanded, could not parse correctly
                ExpEvaluator expEvaluator = new ExpEvaluator(new ExpParser(), string.Empty);
                // The nested evaluator shares expandAlias, so an expansion may name further
                // aliases.
                expEvaluator.SetExpression(versionAlias);
                return expEvaluator.EvaluteAvailableVerRange(supportedVers, expandAlias);
            }
        }

        /// <summary>
        /// Returns true for any symbol starting with G or E in any case, so a plain symbol such as
        /// "EXTRA" also counts as a version term.
        /// </summary>
        private bool CheckSymbolIsVersionAlias(string symbol)
        {
            if (symbol.StartsWith("GE", StringComparison.OrdinalIgnoreCase) 
                || symbol.StartsWith("G", StringComparison.OrdinalIgnoreCase) 
                || symbol.StartsWith("E", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return false;
        }

        private Boolean _evaluate_exp(ExpTreeNode n)
        {
            if (n == null)
            {
                ErrorException e = new ErrorException("No Expression Tree to Evaluate ");
                throw e;
            }

            if (n._ndType == ExpTreeNode.NodeType.Operator)
            {
                bool left = _evaluate_exp(n._left);
                bool right = _evaluate_exp(n._right);
                return ApplyOp(n._value.ToString(), left, right);
            }
            else
                return Convert.ToBoolean(n._value, CultureInfo.InvariantCulture);
        }
    }
}
