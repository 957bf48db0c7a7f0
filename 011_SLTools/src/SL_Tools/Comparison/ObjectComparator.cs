/*
 * Compares two objects, or two lists of objects element by element, by reading public properties
 * through reflection on the declared generic types and passing each pair of values to
 * PrimitiveTypeComparator.ValuesAreEqual. A property takes part only if it exists on both types
 * with exactly the same property type; otherwise the comparison fails at once. The first unequal
 * value or type mismatch ends the scan with false. Two nulls count as equal and one null against a
 * non-null as different; for lists, differing counts also give false.
 */
namespace SL_Tools.Comparison
{
    #region Imports

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    #endregion Imports

    /// <summary>
    /// Fonctions de comparaison d'objets et de listes d'objets, propriété par propriété
    /// </summary>
    public class ObjectComparator
    {

        #region Public Methods

        /// <summary>
        /// Controle si les objets sont égaux entre les propriétés données
        /// </summary>
        public static Boolean ObjectsAreEqual<FirstType, SecondType>(FirstType FirstObject, SecondType SecondObject, String[] properties)
        {
            // Starts true, so an empty properties array, or one whose named properties all compare
            // equal, yields true.
            Boolean resultat = true;
            if (FirstObject != null && SecondObject != null)
            {
                // Déclaration des variables ici pour une optimisation mémoire
                Object valobj1;
                Object valobj2;

                foreach (String strProp in properties)
                {
                    // Properties are looked up on typeof(FirstType) and typeof(SecondType), the
                    // declared generic types, so a property that exists only on an argument's
                    // runtime subtype is not found and makes the result false. Example: properties
                    // {"Id", "Name"} with Name missing on SecondType returns false even when the
                    // Id values match.
                    if (typeof(FirstType).GetProperty(strProp) != null && typeof(SecondType).GetProperty(strProp) != null &&
                        typeof(FirstType).GetProperty(strProp).PropertyType.Equals(typeof(SecondType).GetProperty(strProp).PropertyType))
                    {
                        valobj1 = typeof(FirstType).GetProperty(strProp).GetValue(FirstObject, null);
                        valobj2 = typeof(SecondType).GetProperty(strProp).GetValue(SecondObject, null);
                        resultat = PrimitiveTypeComparator.ValuesAreEqual(valobj1, valobj2);
                        if (!resultat)
                        {
                            break;
                        }
                    }
                    else
                    {
                        resultat = false;
                        break;
                    }
                }
            }
            else
            {
                // Reached when at least one object is null: both null gives true, exactly one null
                // gives false.
                resultat = (FirstObject == null && SecondObject == null);
            }

            return resultat;
        }

        /// <summary>
        /// Controle si les objets sont égaux entre les propriétés
        /// </summary>
        public static Boolean ObjectsAreEqual<FirstType, SecondType>(FirstType FirstObject, SecondType SecondObject)
        {
            Boolean resultat = true;
            // Déclaration des variables ici pour une optimisation mémoire
            Object valobj1;
            Object valobj2;
            if (FirstObject != null && SecondObject != null)
            {
                
                // Only FirstType's public properties drive the loop, so the check is one-sided. A
                // property present only on SecondType is ignored. A property present only on
                // FirstType, or with a different type on SecondType, gives false.
                foreach (PropertyInfo prop in typeof(FirstType).GetProperties())
                {
                    if (typeof(SecondType).GetProperty(prop.Name) != null &&
                        prop.PropertyType.Equals(typeof(SecondType).GetProperty(prop.Name).PropertyType))
                    {
                        valobj1 = prop.GetValue(FirstObject, null);
                        valobj2 = typeof(SecondType).GetProperty(prop.Name).GetValue(SecondObject, null);
                        resultat = PrimitiveTypeComparator.ValuesAreEqual(valobj1, valobj2);
                        if (!resultat)
                        {
                            break;
                        }
                    }
                    else
                    {
                        resultat = false;
                        break;
                    }
                }
            }
            else
            {
                resultat = (FirstObject == null && SecondObject == null);
            }

            return resultat;
        }

        public static bool ListOfObjectsAreEqual<FirstType, SecondType>(List<FirstType> FirstListObject, List<SecondType> SecondListObject, string[] properties)
        {
            bool result = true;
            // Lists of different length, or a single null list, fall to the else branch and yield
            // false without any element being read.
            if (FirstListObject != null && SecondListObject != null && FirstListObject.Count == SecondListObject.Count)
            {
                //Déclaration des variables ici pour une optimisation mémoire.   
                object valobj1;
                object valobj2;
                FirstType value1;
                SecondType value2;

                // The "&& result" condition stops the outer loop once an inner break has set
                // result to false, so the first failing element ends the whole comparison.
                for (int cpt = 0; cpt < FirstListObject.Count && result; cpt++)
                {
                    // Elements are paired by index, so the same items in a different order compare
                    // as unequal unless their compared properties happen to match.
                    value1 = FirstListObject.ElementAt<FirstType>(cpt);
                    value2 = SecondListObject.ElementAt<SecondType>(cpt);

                    // Each element pair is checked against the same property names under the same
                    // rules as ObjectsAreEqual, including failing on a name missing from either
                    // type.
                    foreach (String strProp in properties)
                    {
                        if (typeof(FirstType).GetProperty(strProp) != null && typeof(SecondType).GetProperty(strProp) != null && 
                            typeof(FirstType).GetProperty(strProp).PropertyType.Equals(typeof(SecondType).GetProperty(strProp).PropertyType))
                        {
                            valobj1 = typeof(FirstType).GetProperty(strProp).GetValue(value1, null);
                            valobj2 = typeof(SecondType).GetProperty(strProp).GetValue(value2, null);
                            result = PrimitiveTypeComparator.ValuesAreEqual(valobj1, valobj2);
                            if (!result)
                            {
                                break;
                            }
                        }
                        else
                        {
                            result = false;
                            break;
                        }
                    }
                }
            }
            else
            {
                // Two null lists yield true here; two empty non-null lists take the main branch
                // and also yield true, because the loop body never runs.
                result = (FirstListObject == null && SecondListObject == null);
            }

            return result;
        }

        public static bool ListOfObjectsAreEqual<FirstType, SecondType>(List<FirstType> FirstListObject, List<SecondType> SecondListObject)
        {
            bool result = true;
            if (FirstListObject != null && SecondListObject != null && FirstListObject.Count == SecondListObject.Count)
            {
                //Déclaration des variables ici pour une optimisation mémoire.   
                object valobj1;
                object valobj2;
                FirstType value1;
                SecondType value2;


                for (int cpt = 0; cpt < FirstListObject.Count && result; cpt++)
                {
                    //On récupère chaque objet des deux listes au même index
                    value1 = FirstListObject.ElementAt<FirstType>(cpt);
                    value2 = SecondListObject.ElementAt<SecondType>(cpt);

                    // The property set comes from FirstType alone and is the same for every
                    // element, so every pair is judged on identical properties.
                    foreach (PropertyInfo prop in typeof(FirstType).GetProperties())
                    {
                        if (typeof(SecondType).GetProperty(prop.Name) != null && prop.PropertyType.Equals(typeof(SecondType).GetProperty(prop.Name).PropertyType))
                        {
                            valobj1 = prop.GetValue(value1, null);
                            valobj2 = typeof(SecondType).GetProperty(prop.Name).GetValue(value2, null);
                            result = PrimitiveTypeComparator.ValuesAreEqual(valobj1, valobj2);
                            if (!result)
                            {
                                break;
                            }
                        }
                        else
                        {
                            result = false;
                            break;
                        }
                    }
                }
            }
            else
            {
                result = (FirstListObject == null && SecondListObject == null);
            }

            return result;
        }

        #endregion Public Methods

    }
}
