/*
 * Evaluates arithmetic and C# expressions held in strings. StringEval compiles the text as the
 * body of a generated static method and runs it through reflection. StringEvalToDouble parses
 * plain arithmetic by hand: it peels off each top-level parenthesised group, evaluates it
 * recursively, substitutes the number back and hands the flat remainder to
 * CalculateExprWithoutBraket, which applies * and / before + and -. The parsing methods catch
 * every exception, log it and return 0 instead of throwing.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.CSharp;
using SL_Tools.Conversion;
using Solid.Tools.Logs;

namespace SL_Tools.Misc
{
    public static class Eval
    {

        /// <summary>
        /// Source placed in front of the expression, so the expression becomes the return value of
        /// Wrapper.Eval and must be a single C# expression convertible to object. Set and Get store
        /// and read named values in the current AppDomain's data, which outlives each compiled
        /// assembly, so one evaluated expression can leave a value for a later call.
        /// </summary>
        static string funcprefix = "using System;\r\npublic delegate void Proc();\r\npublic class Wrapper { \r\n public static object Set(string name, object value) { \r\n AppDomain.CurrentDomain.SetData(name, value);\r\n return value; \r\n }\r\n public static object Get(string name) { \r\n return AppDomain.CurrentDomain.GetData(name);\r\n }\r\n public static object Invoke(Proc proc) { \r\n proc();\r\n return null; \r\n }\r\n public static object Eval() { return \r\n";

        /// <summary>
        /// Closes the return statement, the Eval method and the Wrapper class opened by funcprefix.
        /// </summary>
        static string funcsuffix = "; \r\n} }";

        /// <summary>
        /// Compiles the expression into a fresh in-memory assembly on every call and returns the
        /// result's ToString(), or null when it evaluates to null. For example "1+2" becomes the
        /// body "return 1+2;" of Wrapper.Eval and yields "3".
        /// </summary>
        public static string StringEval(string expr)
        {

            string prog = funcprefix + expr + funcsuffix;
            CompilerParameters parms = new CompilerParameters();
            parms.GenerateExecutable = false;
            parms.GenerateInMemory = true;
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(parms, prog);
            if (results.Errors.HasErrors)
            {
                // CS0029 is the compiler's cannot-implicitly-convert error, raised for instance
                // when the text is a call with no return value. The text is then retried as a
                // statement inside an anonymous Proc passed to Wrapper.Invoke, which runs it and
                // returns null. Any other first error is rethrown with its message.
                if (results.Errors[0].ErrorNumber == "CS0029") return StringEval("Invoke(delegate { " + expr + "; })");
                throw new Exception(results.Errors[0].ErrorText);
            }
            Assembly asm = results.CompiledAssembly;
            // The type and method names must match those written in funcprefix; Eval is static, so
            // it is invoked with no target and no arguments.
            Type t = asm.GetType("Wrapper");
            MethodInfo eval = t.GetMethod("Eval");
            object result = eval.Invoke(null, null);
            return result == null ? null : result.ToString();
        }

        /// <summary>
        /// Evaluates arithmetic with + - * / and parentheses. It returns 0 when the text holds a
        /// '(' without a ')' or the reverse, when the counts of the two differ, or when an
        /// exception is logged. Trace for "2*(3+4)": the scan builds exprStr "2*{child0}" and
        /// listChild ["3+4"], the child evaluates to 7, and "2*7" gives 14.
        /// </summary>
        public static double StringEvalToDouble(string expr)
        {
            double resDouble = 0;
            string chDebut = "(";
            string chFin = ")";
            int iDebut = 0;
            int iFin = 0;
            int index = 0;
            List<string> listChild = null;
            double resDoubleChild = 0;
            string exprStr = string.Empty;
            string strChild = string.Empty;

            try
            {
                // first clear " "
                expr = expr.Replace(" ", "");
                // priority op
                expr = expr.Replace("+-", "-");

                listChild = new List<string>();
                // Without any parenthesis the text is already flat and goes straight to the
                // operator pass.
                if ((!expr.Contains(chDebut)) && (!expr.Contains(chFin)))
                {
                    resDouble = CalculateExprWithoutBraket(expr);

                }
                else
                {
                    if ((expr.Contains(chDebut)) && expr.Contains(chFin))
                    {
                        // evaluate the value between the braket
                        index = -1;
                        // Counts every '(' and then every ')'; the groups are split out only when
                        // both counts match.
                        do
                        {
                            index = expr.IndexOf(chDebut, index + 1);
                            if (index >= 0)
                            {
                                iDebut++;
                            }
                        } while (index >= 0);

                        index = -1;
                        do
                        {
                            index = expr.IndexOf(chFin, index + 1);
                            if (index >= 0)
                            {
                                iFin++;
                            }
                        } while (index >= 0);

                        if (iFin == iDebut)
                        {
                            iFin = 0;
                            iDebut = 0;
                            // Single pass with depth counters: iDebut counts the opening and iFin
                            // the closing parentheses of the current top-level group, and both
                            // return to 0 when it closes. Equal counters therefore mean the
                            // character is at top level and is copied to exprStr. Inside a group
                            // the characters, nested parentheses included, gather in strChild
                            // until the matching ')' adds it to listChild.
                            for (int exindex = 0; exindex < expr.Length; exindex++)
                            {
                                if (expr[exindex] != chDebut[0] && expr[exindex] != chFin[0])
                                {
                                    if (iFin == iDebut)
                                    {
                                        exprStr = exprStr + expr[exindex];
                                    }

                                    if (iDebut >= 1)
                                    {
                                        strChild += expr[exindex];
                                    }
                                }
                                else
                                {
                                    if (expr[exindex] == chDebut[0])
                                    {
                                        iDebut++;
                                        if (iDebut == 1)
                                        {
                                            // Each top-level group leaves a numbered placeholder;
                                            // the closing brace keeps {child1} from matching
                                            // inside {child10} when the values are substituted.
                                            exprStr = exprStr + "{child" + listChild.Count.ToString() + "}";
                                        }
                                        else
                                        {
                                            strChild += expr[exindex];
                                        }
                                    }
                                    else
                                    {
                                        if (expr[exindex] == chFin[0])
                                        {
                                            iFin++;
                                            if (iDebut == iFin)
                                            {
                                                // The outer parentheses themselves are dropped:
                                                // "(1+(2))" stores the child "1+(2)", whose inner
                                                // group is split again by the recursive call.
                                                listChild.Add(strChild);
                                                strChild = string.Empty;
                                                iDebut = 0;
                                                iFin = 0;
                                            }
                                            else
                                            {
                                                strChild += expr[exindex];
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // recursive call on the child list
                        if (listChild != null)
                        {
                            if (listChild.Count > 0)
                            {
                                // Children are evaluated in order, and a negative result has its
                                // minus sign written as '~' so the operator pass does not split on
                                // it as subtraction. CalculateExprWithoutBraket turns '~' back
                                // into '-' after splitting. For "2*(1-4)" the child gives -3 and
                                // exprStr becomes "2*~3".
                                for (int iChild = 0; iChild < listChild.Count; iChild++)
                                {
                                    // re evaluate the child
                                    resDoubleChild = StringEvalToDouble(listChild[iChild]);
                                    // replace the child item in the expression with the value
                                    exprStr = exprStr.Replace("{child" + iChild.ToString() + "}", resDoubleChild.ToString().Replace("-", "~"));
                                }
                            }
                        }
                        // re evaluate the expression with child value
                        if (exprStr.Length > 0)
                        {
                            // A text that is a single group leaves exprStr as just the
                            // placeholder, so this reduces to the child's value.
                            resDouble = CalculateExprWithoutBraket(exprStr);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return resDouble;
        }

        /// <summary>
        /// Evaluates a flat expression of numbers joined by + - * / from left to right, with * and
        /// / binding tighter than + and -. resValDouble holds the current product or quotient term.
        /// Each + or - adds that term to sumDouble and starts the next term, negated after a '-'.
        /// Trace for "2+3*4": 2 starts the term, '+' moves 2 into the sum and starts term 3, '*'
        /// makes the term 12, and the result is 2+12 = 14.
        /// </summary>
        private static double CalculateExprWithoutBraket(string calculate)
        {
            double resCalc = 0;
            char[] listOperator = { '+', '-', '*', '/', '(', ')' };

            string[] resSplit;
            double resValDouble = 0;
            // sum of the terms already closed by a + or -; resValDouble holds the current term
            double sumDouble = 0;
            double compareResVauleDouble = 0;
            string opeCompare = string.Empty;
            bool isDouble = false;
            List<string> listOp = new List<string>();
            int myIndex = 0;
            int myOperator = 0;

            double valueDouble;

            try
            {
                // compose the operators list
                resSplit = calculate.Split(listOperator);

                // clean ' '
                int myindex = 0;
                // Splitting on operators leaves only the operand text, so '~' markers for negative
                // values stay attached to their numbers and only now become '-'.
                foreach (string myStr in resSplit)
                {
                    resSplit[myindex] = myStr.Trim().Replace("~", "-");
                    myindex++;
                }

                myindex = 0;
                foreach (string str in resSplit)
                {
                    // myIndex advances by each operand's length and by the length of each operator
                    // after the first. For non-empty operands the search therefore starts within
                    // the current operand and finds the operator that follows it. listOp thus
                    // holds at index i the operator after operand i, and operand i is combined
                    // using listOp[i-1].
                    myIndex = myIndex + str.Length;

                    valueDouble = 0;
                    //first: To do compare string as double value
                    isDouble = PrimitiveTypeConverter.DoubleTryParse(str, out valueDouble);
                    // search the operator
                    myOperator = calculate.IndexOfAny(listOperator, myIndex);
                    if (myOperator != -1) listOp.Add(calculate.Substring(myOperator, 1));
                    myOperator = 1;
                    // The first operand has no operator before it and opens the first term.
                    if (myindex == 0)
                    {
                        PrimitiveTypeConverter.DoubleTryParse(str, out resValDouble);
                    }
                    else
                    {
                        compareResVauleDouble = 0;
                        // An operand that does not parse as a number counts as 0.
                        if (!isDouble)
                        {
                            if (!string.IsNullOrEmpty(opeCompare) && !isDouble)
                            {
                                compareResVauleDouble = PrimitiveTypeConverter.ConvertToDouble(opeCompare);
                            }
                        }
                        else
                        {
                            compareResVauleDouble = PrimitiveTypeConverter.ConvertToDouble(str);
                        }

                        // in the first index there is not operator
                        switch (listOp[myindex - 1])
                        {
                            // + and - close the current term into the sum, so a later * or /
                            // affects only the new term: "8-2*3" ends with sum 8 and term -6,
                            // giving 2.
                            case "+":
                                sumDouble = sumDouble + resValDouble;
                                resValDouble = compareResVauleDouble;
                                break;
                            case "-":
                                sumDouble = sumDouble + resValDouble;
                                resValDouble = -compareResVauleDouble;
                                break;
                            case "/":
                                // Division by zero makes the term 0 instead of producing infinity,
                                // so "5/0+1" gives 1.
                                if (compareResVauleDouble != 0)
                                {
                                    resValDouble = resValDouble / compareResVauleDouble;
                                }
                                else
                                {
                                    resValDouble = 0;
                                }

                                break;
                            case "*":
                                resValDouble = resValDouble * compareResVauleDouble;
                                break;
                        }
                        myIndex = myIndex + listOp[myindex - 1].Length;
                    }
                    myindex++;
                }
                // The last term is still open here and is added to the sum.
                resCalc = sumDouble + resValDouble;
            }
            catch (System.Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return resCalc;
        }

        /// <summary>
        /// Converts text to an int. A value that parses as a double is rounded by Convert.ToInt32,
        /// which rounds halves to the even integer (2.5 gives 2, 3.5 gives 4). Otherwise
        /// Int32.TryParse is tried, and text that fails both, or is null or empty, gives 0. A
        /// double outside the int range makes Convert.ToInt32 throw OverflowException, which is
        /// logged and yields 0.
        /// </summary>
        private static int GetValueCell(string valueStr)
        {
            int adjValue = 0;
            bool isDouble = false;
            double resValue = 0;
            try
            {
                resValue = 0;
                isDouble = PrimitiveTypeConverter.DoubleTryParse(valueStr, out resValue);
                if (!isDouble)
                {
                    if (!string.IsNullOrEmpty(valueStr))
                    {
                        if (!Int32.TryParse(valueStr, out adjValue))
                        {
                            adjValue = 0;
                        }
                    }
                }
                else
                {
                    adjValue = Convert.ToInt32(PrimitiveTypeConverter.ConvertToDouble(valueStr));
                }
            }
            catch (System.Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return adjValue;
        }
    }
}
