/*
 * Compares two values after converting both to the runtime type of the first, so equal numbers of
 * different primitive types match.
 */
namespace SL_Tools.Comparison
{
    using System;

    public class PrimitiveTypeComparator
    {
        public static bool ValuesAreEqual(object FirstValue, object SecondValue)
        {
            bool areEquals = true;
            if (FirstValue != null && SecondValue != null)
            {
                Type primitiveType = FirstValue.GetType();
                // Example: int 5 and long 5L both become int 5, so the result is true.
                areEquals = Convert.ChangeType(FirstValue, primitiveType).Equals(Convert.ChangeType(SecondValue, primitiveType));
            }
            else
            {
                areEquals = FirstValue == SecondValue;
            }
            return areEquals;
        }
    }
}
