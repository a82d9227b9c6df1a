/*
 * Evaluates arithmetic text in two steps that share mOutput. Parse runs a shunting-yard pass that
 * turns tokens into postfix order, or returns false on bad input. Evaluate then walks that postfix
 * list with a value stack. Evaluate works on whatever the last Parse left behind, so Parse must
 * come first.
 */
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// 逆波兰式: Parse 把四则运算表达式 (+ - * / ^ 和括号) 转为后缀式, Evaluate 求值.
/// </summary>
public class RPN
{
    /// <summary>
    /// Holds postfix tokens as strings: numbers in round-trip form and operators as single
    /// characters. Parse clears it on each call.
    /// </summary>
    private List<string> mOutput = new List<string>();

    /// <summary>
    /// A priority of 0 means the character is not an operator; Evaluate uses the same test to tell
    /// operators from numbers.
    /// </summary>
    private static int Priority(char op)
    {
        switch (op)
        {
            case '+':
            case '-':
                return 1;
            case '*':
            case '/':
                return 2;
            case '^':
                return 3;
        }
        return 0;
    }

    /// <summary>
    /// 表达式有误时返回 false.
    /// </summary>
    public bool Parse(string expression)
    {
        mOutput.Clear();
        Stack<char> ops = new Stack<char>();
        // This is true at the start and after an operator, and a minus seen while it holds starts
        // a number. So "-2^2" reads the token -2 and evaluates to 4.
        bool expectNumber = true;
        int i = 0;
        while (i < expression.Length)
        {
            char c = expression[i];
            if (char.IsWhiteSpace(c))
            {
                i++;
            }
            else if (char.IsDigit(c) || c == '.' || (expectNumber && c == '-'))
            {
                int start = i;
                i++;
                // Exponent notation stays inside one token. For example, "1.5e+2-1" reads 1.5e+2,
                // and the second '-' is then an operator.
                while (i < expression.Length && (char.IsDigit(expression[i]) || expression[i] == '.' || expression[i] == 'E' || expression[i] == 'e'
                    || ((expression[i] == '-' || expression[i] == '+') && (expression[i - 1] == 'E' || expression[i - 1] == 'e'))))
                {
                    i++;
                }
                double number;
                if (!double.TryParse(expression.Substring(start, i - start), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                {
                    return false;
                }
                // The "R" format lets Evaluate parse the text back to exactly the same double.
                mOutput.Add(number.ToString("R", CultureInfo.InvariantCulture));
                expectNumber = false;
            }
            else if (c == '(')
            {
                ops.Push(c);
                i++;
            }
            else if (c == ')')
            {
                while (ops.Count > 0 && ops.Peek() != '(')
                {
                    mOutput.Add(ops.Pop().ToString());
                }
                // Reaching an empty stack means this ')' had no matching '('.
                if (ops.Count == 0)
                {
                    return false;
                }
                ops.Pop();
                expectNumber = false;
                i++;
            }
            else if (Priority(c) > 0)
            {
                // Operators of equal priority pop first, which makes + - * / left-associative:
                // "1-2-3" becomes "1 2 - 3 -", which is -4. The ^ operator does not pop its equal,
                // so "2^3^2" is 2^9, which is 512.
                while (ops.Count > 0 && ops.Peek() != '(' && (Priority(ops.Peek()) > Priority(c) || (Priority(ops.Peek()) == Priority(c) && c != '^')))
                {
                    mOutput.Add(ops.Pop().ToString());
                }
                ops.Push(c);
                expectNumber = true;
                i++;
            }
            else
            {
                return false;
            }
        }
        while (ops.Count > 0)
        {
            char op = ops.Pop();
            if (op == '(')
            {
                // A '(' left on the stack was never closed.
                return false;
            }
            mOutput.Add(op.ToString());
        }
        // Empty or whitespace-only input yields no tokens and returns false.
        return mOutput.Count > 0;
    }

    /// <summary>
    /// 求后缀式的值 (double).
    /// </summary>
    public object Evaluate()
    {
        Stack<double> values = new Stack<double>();
        foreach (string item in mOutput)
        {
            // A signed number such as "-2" is longer than one character, so it cannot be mistaken
            // for an operator.
            if (item.Length == 1 && Priority(item[0]) > 0)
            {
                // The top of the stack is the right operand: for "8 2 /", b=2 and a=8, which gives
                // 4.
                double b = values.Pop();
                double a = values.Pop();
                switch (item[0])
                {
                    case '+': values.Push(a + b); break;
                    case '-': values.Push(a - b); break;
                    case '*': values.Push(a * b); break;
                    // Double division by zero gives Infinity or NaN rather than throwing.
                    case '/': values.Push(a / b); break;
                    case '^': values.Push(System.Math.Pow(a, b)); break;
                }
            }
            else
            {
                values.Push(double.Parse(item, CultureInfo.InvariantCulture));
            }
        }
        // The result is a boxed double.
        return values.Pop();
    }
}
