using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace SL_Tools.Conversion
{
    /// <summary>
    /// Recopie d'un objet dans un objet d'un autre type (objet métier vers objet d'échange des
    /// services et inversement) : chaque propriété publique lisible de la source est copiée dans la
    /// propriété publique modifiable de même nom de la cible, lorsque le type de la valeur s'y prête.
    /// Les associations LINQ to SQL (EntityRef / EntitySet) ne sont pas recopiées.
    /// </summary>
    public static class ObjectConverter
    {
        #region Public methods

        /// <summary>
        /// Nouvel objet de type TOut rempli des valeurs de inObject. Source null : null.
        /// </summary>
        public static TOut GetOutObjectFromInObject<TOut, TIn>(this TIn inObject)
        {
            TOut outObject = default(TOut);
            if (inObject != null)
            {
                outObject = Activator.CreateInstance<TOut>();
                CopyProperties(outObject, inObject, null);
            }
            return outObject;
        }

        /// <summary>
        /// Liste des objets de inList convertis un à un en TOut. Liste source null : null.
        /// </summary>
        public static List<TOut> GetListObjectsOutListFromInList<TOut, TIn>(this IEnumerable<TIn> inList)
        {
            List<TOut> outList = null;
            if (inList != null)
            {
                outList = new List<TOut>();
                foreach (TIn inObject in inList)
                {
                    outList.Add(GetOutObjectFromInObject<TOut, TIn>(inObject));
                }
            }
            return outList;
        }

        /// <summary>
        /// Liste des objets de inList convertis un à un en TOut, en ne recopiant que les propriétés nommées
        /// dans propertiesToCopy (nom de propriété, ou nom de colonne qualifié "Table.Colonne") ; les autres
        /// gardent la valeur par défaut de TOut. Liste source null : null.
        /// </summary>
        public static List<TOut> GetListObjectsOutListFromInList<TOut, TIn>(this IEnumerable<TIn> inList, string[] propertiesToCopy)
        {
            List<TOut> outList = null;
            if (inList != null)
            {
                HashSet<string> copied = new HashSet<string>(propertiesToCopy.Select(name => name.Substring(name.LastIndexOf('.') + 1)));
                outList = new List<TOut>();
                foreach (TIn inObject in inList)
                {
                    TOut outObject = default(TOut);
                    if (inObject != null)
                    {
                        outObject = Activator.CreateInstance<TOut>();
                        CopyProperties(outObject, inObject, inObject.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                            .Select(property => property.Name).Where(name => !copied.Contains(name)));
                    }
                    outList.Add(outObject);
                }
            }
            return outList;
        }

        /// <summary>
        /// Met à jour l'objet existant outObject avec les valeurs de inObject, sauf les propriétés
        /// nommées dans propertiesToIgnore (la clé primaire par exemple).
        /// Rend vrai lorsque la recopie a eu lieu.
        /// </summary>
        public static bool GetOutObjectFromInObjectWithPropertiesToIgnore<TOut, TIn>(ref TOut outObject, TIn inObject, IEnumerable<string> propertiesToIgnore)
        {
            bool ret = false;
            if (outObject != null && inObject != null)
            {
                CopyProperties(outObject, inObject, propertiesToIgnore);
                ret = true;
            }
            return ret;
        }

        #endregion

        #region Private methods

        private static void CopyProperties(object outObject, object inObject, IEnumerable<string> propertiesToIgnore)
        {
            HashSet<string> ignored = new HashSet<string>(propertiesToIgnore ?? Enumerable.Empty<string>());
            Type outType = outObject.GetType();

            foreach (PropertyInfo inProperty in inObject.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!inProperty.CanRead || inProperty.GetIndexParameters().Length > 0 || ignored.Contains(inProperty.Name))
                    continue;

                PropertyInfo outProperty = outType.GetProperty(inProperty.Name, BindingFlags.Public | BindingFlags.Instance);
                if (outProperty == null || !outProperty.CanWrite || outProperty.GetSetMethod() == null || outProperty.GetIndexParameters().Length > 0)
                    continue;
                if (IsAssociation(inProperty) || IsAssociation(outProperty))
                    continue;

                object value = inProperty.GetValue(inObject, null);
                object converted;
                if (TryConvert(value, outProperty.PropertyType, out converted))
                {
                    outProperty.SetValue(outObject, converted, null);
                }
            }
        }

        private static bool IsAssociation(PropertyInfo property)
        {
            return property.IsDefined(typeof(AssociationAttribute), true);
        }

        private static bool TryConvert(object value, Type targetType, out object converted)
        {
            converted = null;
            Type underlying = Nullable.GetUnderlyingType(targetType) ?? targetType;

            if (value == null)
            {
                // null ne va que dans un type référence ou Nullable<>
                return !targetType.IsValueType || Nullable.GetUnderlyingType(targetType) != null;
            }
            if (targetType.IsInstanceOfType(value))
            {
                converted = value;
                return true;
            }
            try
            {
                if (underlying.IsEnum)
                {
                    converted = value is string ? Enum.Parse(underlying, (string)value) : Enum.ToObject(underlying, value);
                    return true;
                }
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(underlying))
                {
                    converted = Convert.ChangeType(value, underlying);
                    return true;
                }
            }
            catch (Exception)
            {
                // valeur non convertible : la propriété cible garde sa valeur
            }
            return false;
        }

        #endregion
    }
}
