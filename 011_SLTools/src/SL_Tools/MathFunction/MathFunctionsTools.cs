/*
 * Computes the variance and the standard deviation, which is the square root of the variance, for
 * lists of ints or doubles. A flag chooses the population or the sample formula. The int overload
 * converts to doubles and calls the double overload, which calls CalculateVariance. Null or empty
 * input gives 0 at every level.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SL_Tools.MathFunction
{
    public class MathFunctionsTools
    {
        public static double CalculateEcartType(List<int> values, bool takeAllPopulation)
        {
            // Stays null for null or empty input, so the double overload returns 0.
            List<double> doubleValues = null;

            if(values != null && values.Count > 0)
            {
                doubleValues = (from m in values
                                select (double)m).ToList();
            }
            return CalculateEcartType(doubleValues, takeAllPopulation);
        }

        public static double CalculateEcartType(List<double> values, bool takeAllPopulation)
        {
            double result = 0;

            if (values != null && values.Count > 0)
            {
                double variance = CalculateVariance(values, takeAllPopulation);
                result = Math.Sqrt(variance);
            }
            return result;
        }

        public static double CalculateVariance(List<double> values, bool takeAllPopulation)
        {
            double result = 0;
            if (values != null && values.Count > 0)
            {
                // Worked example: 2,4,4,4,5,5,7,9 has mean 5 and squared deviations summing to 32.
                // The population variance is then 4, with standard deviation 2, and the sample
                // variance is 32/7.
                double average = Convert.ToDouble(values.Sum()) / Convert.ToDouble(values.Count);
                var deviationValues = new List<double>(values.Count);
                double deviationVal = 0;

                values.ForEach(val =>
                                    {
                                        deviationVal = Math.Pow(val - average, 2);
                                        deviationValues.Add(deviationVal);
                                    }
                               );
                //sample data population depends on data you are viewing 
                //when only a sample is used, the sum is divided by n - 1
                //when the whole population is used, the sum is divided by n
                double databaseMembershipNumber = takeAllPopulation ? values.Count : values.Count - 1;
                // With a single value in sample mode the divisor is 0, so this double division of
                // 0 by 0 yields NaN rather than throwing.
                result = deviationValues.Sum() / databaseMembershipNumber;
            }
            return result;
        }
    }
}
