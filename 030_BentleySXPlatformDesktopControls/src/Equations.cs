/*
 * Turns a typed formula of unit-bearing values into one Quantity. EquationParser builds a tree of
 * EquationNode objects by recursive descent, and CEquationCalculator walks that tree to compute
 * the result. The parser keeps its text and position in fields, so one instance parses one formula
 * at a time. Read errors come out as EquationException, while adding or subtracting incompatible
 * values raises QuantityException.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Bentley.Structural.Units;

namespace Bentley.SXPlatform.DesktopControls
{
    /// <summary>A formula that cannot be read or calculated.</summary>
    internal class EquationException : Exception
    {
        public EquationException(string message) : base(message)
        {
        }
    }

    /// <summary>A node of a parsed formula: a value, or an operation on the nodes under it.</summary>
    internal interface IEquationNode
    {
        /// <summary>'+', '-', '*', '/', 'n' (negation) or 'v' (a value).</summary>
        char Operation { get; }
        /// <summary>
        /// Set only on 'v' nodes; Left holds the operand of 'n' and the left operand of binary
        /// nodes, and Right is null except on binary nodes.
        /// </summary>
        Quantity Value { get; }
        IEquationNode Left { get; }
        IEquationNode Right { get; }
    }

    internal class EquationNode : IEquationNode
    {
        public EquationNode(char operation, Quantity value, IEquationNode left, IEquationNode right)
        {
            Operation = operation;
            Value = value;
            Left = left;
            Right = right;
        }

        public char Operation { get; }
        public Quantity Value { get; }
        public IEquationNode Left { get; }
        public IEquationNode Right { get; }
    }

    /// <summary>A parsed formula: its root node.</summary>
    internal class EquationTree
    {
        public EquationTree(IEquationNode root)
        {
            Root = root;
        }

        public IEquationNode Root { get; }
    }

    /// <summary>
    /// Reads a formula of values with units (12 ft, 3.5 kN, or a unit alone: ft), + - * /, signs and
    /// parentheses; * and / bind before + and -.
    /// </summary>
    internal class EquationParser
    {
        /// <summary>
        /// The formula being read and the index of the next unread character; Parse resets both.
        /// </summary>
        private string m_text;
        private int m_at;

        public EquationTree Parse(string text)
        {
            m_text = text;
            m_at = 0;
            IEquationNode root = Sum();
            SkipSpaces();
            // Text left over after the top-level sum is rejected; for example, "2 ft)" fails at
            // ')'.
            if (m_at < m_text.Length)
                throw new EquationException(string.Format("Unexpected '{0}' in the formula.", m_text[m_at]));
            return new EquationTree(root);
        }

        private void SkipSpaces()
        {
            while (m_at < m_text.Length && char.IsWhiteSpace(m_text[m_at]))
                m_at++;
        }

        /// <summary>
        /// Consumes c only if it is the next non-space character, so callers can test several
        /// operators in turn without losing their place.
        /// </summary>
        private bool Next(char c)
        {
            SkipSpaces();
            if (m_at < m_text.Length && m_text[m_at] == c)
            {
                m_at++;
                return true;
            }
            return false;
        }

        private IEquationNode Sum()
        {
            IEquationNode node = Product();
            // Looping instead of recursing groups a - b - c as (a - b) - c.
            while (true)
            {
                if (Next('+')) node = new EquationNode('+', null, node, Product());
                else if (Next('-')) node = new EquationNode('-', null, node, Product());
                else return node;
            }
        }

        private IEquationNode Product()
        {
            // Each operand is a whole Factor, so * and / bind first: 2 ft + 3 ft * 2 becomes 2 ft
            // + (3 ft * 2).
            IEquationNode node = Factor();
            while (true)
            {
                if (Next('*')) node = new EquationNode('*', null, node, Factor());
                else if (Next('/')) node = new EquationNode('/', null, node, Factor());
                else return node;
            }
        }

        private IEquationNode Factor()
        {
            // Repeated signs nest: "--3 ft" negates twice, and a '+' sign is dropped.
            if (Next('-')) return new EquationNode('n', null, Factor(), null);
            if (Next('+')) return Factor();
            if (Next('('))
            {
                IEquationNode inner = Sum();
                if (!Next(')')) throw new EquationException("A parenthesis is not closed.");
                return inner;
            }
            SkipSpaces();
            int start = m_at;
            // The number takes digits, dots and commas, leaving the decimal separator to
            // Quantity.Parse; the unit takes letters, digits, '^' and '°', so "m^2" is one unit.
            while (m_at < m_text.Length && (char.IsDigit(m_text[m_at]) || m_text[m_at] == '.' || m_text[m_at] == ','))
                m_at++;
            string number = m_text.Substring(start, m_at - start);
            SkipSpaces();
            int unitStart = m_at;
            while (m_at < m_text.Length && (char.IsLetterOrDigit(m_text[m_at]) || m_text[m_at] == '^' || m_text[m_at] == '°'))
                m_at++;
            string unit = m_text.Substring(unitStart, m_at - unitStart);
            // A spot with neither a number nor a unit, such as the end of "3 ft +" or "()", is an
            // error.
            if (number.Length == 0 && unit.Length == 0)
                throw new EquationException("A value is missing in the formula.");
            try
            {
                // A unit with no number is given a count of 1 in the current culture's format, so
                // "ft" is read as 1 ft.
                return new EquationNode('v', Quantity.Parse((number.Length == 0 ? 1.0.ToString(CultureInfo.CurrentCulture) : number) + " " + unit), null, null);
            }
            catch (FormatException e)
            {
                throw new EquationException(e.Message);
            }
        }
    }

    /// <summary>Calculates a parsed formula; sums and differences need values of the same kind.</summary>
    internal class CEquationCalculator
    {
        private IEquationNode m_root;

        /// <summary>
        /// Stores the root and returns the calculator so the call chains into Calculate; it must
        /// come before Calculate.
        /// </summary>
        public CEquationCalculator Assemble(IEquationNode root)
        {
            m_root = root;
            return this;
        }

        public Quantity Calculate()
        {
            return Calculate(m_root);
        }

        private static Quantity Calculate(IEquationNode node)
        {
            switch (node.Operation)
            {
                case 'v':
                    return node.Value;
                case 'n':
                    Quantity value = Calculate(node.Left);
                    // The negated number is rebuilt into a Quantity with the original value passed
                    // as the sample.
                    return Quantity.FromSample(-value.ToDouble(), value);
                case '*':
                    return Calculate(node.Left) * Calculate(node.Right);
                case '/':
                    return Calculate(node.Left) / Calculate(node.Right);
                default:
                    Quantity left = Calculate(node.Left), right = Calculate(node.Right);
                    // Only '+' and '-' reach this point, and they need operands of the same kind.
                    if (!left.IsCompatible(right))
                        throw new QuantityException(string.Format("{0} and {1} cannot be added or subtracted.", left, right));
                    double sign = node.Operation == '-' ? -1.0 : 1.0;
                    // With left as the sample, 5 ft - 2 ft gives 5 + (-1 × 2) = 3 in the left
                    // operand's form.
                    return Quantity.FromSample(left.ToDouble() + sign * right.ToDouble(), left);
            }
        }
    }
}
