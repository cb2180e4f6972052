using System;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;

namespace GARVOVAN
{
    /// <summary>
    /// Conditions over the CIPS variables: the current value of each option of the die's tiles
    /// (by option name) and the script keys (KeyShares).
    /// </summary>
    public static class Modules
    {
        /// <summary>
        /// Evaluates a condition such as "LDO_EN = 1 And Not (MODE &lt;&gt; 2)": numbers (also
        /// &amp;H hex), variables, + - * /, = &lt;&gt; &lt; &gt; &lt;= &gt;=, Not, And, Or and
        /// parentheses. A comparison gives 1 or 0; nonzero is true. An empty condition gives 1.
        /// </summary>
        public static double Calculate_cips_Varial(string condition)
        {
            if (string.IsNullOrWhiteSpace(condition))
            {
                return 1;
            }
            MatchCollection tokens = Regex.Matches(condition, @"\s*(&H[0-9A-Fa-f]+|\d+(\.\d+)?|[A-Za-z_][\w.]*|<>|<=|>=|[-+*/=<>()])\s*");
            string[] list = new string[tokens.Count];
            int length = 0;
            for (int i = 0; i < tokens.Count; i++)
            {
                list[i] = tokens[i].Groups[1].Value;
                length += tokens[i].Length;
            }
            if (length != condition.Length)
            {
                throw new ArgumentException("Bad condition: " + condition);
            }
            int pos = 0;
            double result = OrExpr(list, ref pos);
            if (pos != list.Length)
            {
                throw new ArgumentException("Bad condition: " + condition);
            }
            return result;
        }

        private static bool Next(string[] t, ref int pos, string token)
        {
            if (pos < t.Length && string.Equals(t[pos], token, StringComparison.OrdinalIgnoreCase))
            {
                pos++;
                return true;
            }
            return false;
        }

        private static double OrExpr(string[] t, ref int pos)
        {
            double left = AndExpr(t, ref pos);
            while (Next(t, ref pos, "Or"))
            {
                double right = AndExpr(t, ref pos);
                left = (left != 0 || right != 0) ? 1 : 0;
            }
            return left;
        }

        private static double AndExpr(string[] t, ref int pos)
        {
            double left = NotExpr(t, ref pos);
            while (Next(t, ref pos, "And"))
            {
                double right = NotExpr(t, ref pos);
                left = (left != 0 && right != 0) ? 1 : 0;
            }
            return left;
        }

        private static double NotExpr(string[] t, ref int pos)
        {
            if (Next(t, ref pos, "Not"))
            {
                return NotExpr(t, ref pos) == 0 ? 1 : 0;
            }
            double left = AddExpr(t, ref pos);
            foreach (string op in new[] { "=", "<>", "<=", ">=", "<", ">" })
            {
                if (Next(t, ref pos, op))
                {
                    double right = AddExpr(t, ref pos);
                    bool value = op == "=" ? left == right : op == "<>" ? left != right : op == "<=" ? left <= right : op == ">=" ? left >= right : op == "<" ? left < right : left > right;
                    return value ? 1 : 0;
                }
            }
            return left;
        }

        private static double AddExpr(string[] t, ref int pos)
        {
            double left = MulExpr(t, ref pos);
            while (true)
            {
                if (Next(t, ref pos, "+"))
                {
                    left += MulExpr(t, ref pos);
                }
                else if (Next(t, ref pos, "-"))
                {
                    left -= MulExpr(t, ref pos);
                }
                else
                {
                    return left;
                }
            }
        }

        private static double MulExpr(string[] t, ref int pos)
        {
            double left = Unary(t, ref pos);
            while (true)
            {
                if (Next(t, ref pos, "*"))
                {
                    left *= Unary(t, ref pos);
                }
                else if (Next(t, ref pos, "/"))
                {
                    left /= Unary(t, ref pos);
                }
                else
                {
                    return left;
                }
            }
        }

        private static double Unary(string[] t, ref int pos)
        {
            if (Next(t, ref pos, "-"))
            {
                return -Unary(t, ref pos);
            }
            if (Next(t, ref pos, "("))
            {
                double value = OrExpr(t, ref pos);
                if (!Next(t, ref pos, ")"))
                {
                    throw new ArgumentException("Missing ) in condition.");
                }
                return value;
            }
            if (pos >= t.Length)
            {
                throw new ArgumentException("Condition ends too early.");
            }
            string token = t[pos++];
            if (char.IsDigit(token[0]) || token.StartsWith("&H", StringComparison.OrdinalIgnoreCase))
            {
                return Conversion.Val(token);
            }
            if (!char.IsLetter(token[0]) && token[0] != '_')
            {
                throw new ArgumentException("Unexpected " + token + " in condition.");
            }
            return Variable(token);
        }

        /// <summary>The value of an option of the die's tiles, else of a script key.</summary>
        private static double Variable(string name)
        {
            if (Globals.DieBuf.DieCurrent != null)
            {
                foreach (TileBLO tile in Globals.TileBuf.Item)
                {
                    foreach (ModuleBLO module in tile.modules.Item)
                    {
                        foreach (OptionBLO option in module.options.Walk())
                        {
                            if (Mfunction.Compare(option.name, name))
                            {
                                return option.CurrentData();
                            }
                        }
                    }
                }
            }
            string key = KeyShares.GetValue(name);
            if (key == null)
            {
                throw new ArgumentException("Unknown variable " + name + " in condition.");
            }
            return Conversion.Val(key);
        }
    }
}
