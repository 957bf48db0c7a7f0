/*
 * Converts between delimited text rows and business objects using an import/export configuration.
 * Each column configuration maps a 1-based field position to a property, found by reflection,
 * through TargetColumnId and the AllPropertiesImportExport id-to-name pairs. On import, each field
 * may be parsed by its FieldFormat, may be joined to the value already on the property, and is
 * then turned into the property's type by GetValueOfProperty; the first column that fails stops
 * the row and yields null. On export, properties are read in ColumnIndex order, tested by
 * ValueIsNull, formatted, cut to FieldSize and joined with the configured delimiter, in the same
 * order as the header built from AllPropertiesLabel. Each type's empty value is read from the
 * EmptyValues property named after the upper-case type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SL_Business.Objects;
using System.Reflection;
using SL_Tools.Enums;
using Solid.Tools.Logs;
using SL_ToolsSLV.Constants;
using SL_Tools.FormatStrings;

namespace SL_DAL
{
    /*****************************************************************************************/
    /*!
        \class     DaImportExportTranslator
        \brief     Cette Classe permet de convertir les lignes d'importation/d'exportation
        \details   Elle réalise la conversion des champs d'une ligne de texte : 
                        champs -> FkBusinessObject,
                    Elle converti en chaîne de caractères les FkBusinessObjects :
                        FkBusinessObject -> string
     */
    /*****************************************************************************************/
    public class DaImportExportTranslator : IDisposable
    {
        /*****************************************************************************************/
        /*!
            \fn public DaImportExportTranslator()
            \brief Constructeur
            \details Appel de l'initialisation.
         */
        /*****************************************************************************************/
        public DaImportExportTranslator()
        {
            // The initializer has an empty body and every translation method is static, so an
            // instance carries no state.
            InitDaImportExportTranslator();
        }

        /*****************************************************************************************/
        /*!
            \fn public static T GetBusinessObjectFromImportExport<T>(FkImportExportBase importExportConfig, List<string> fields, out EImportExportError error, out string errorInfo) where T : FkBusinessObject
            \brief convertie une ligne de caractères en données de FkBusinessObject
            \param[in] importExportConfig le type d'importation/d'exportation
            \param[in] fields les champs de la ligne
            \param[OUT] error la variable de gestion d'erreur d'importation/d'exportation
            \param[OUT] errorInfo la variable d'informations de l'erreur
            \return Le FkBusinessObject correspondant.
            \details Conversion des champs d'une ligne en objet métier en vue d'un import
         */
        /*****************************************************************************************/
        public static T GetBusinessObjectFromImportExport<T>(FkImportExportBase importExportConfig, List<string> fields, out EImportExportError error, out string errorInfo) where T : FkBusinessObject
        {
            // currentObject is replaced by a fresh T only once the guard below passes; when
            // config, its id-to-name list or the fields are null or empty, null is returned.
            T currentObject = null;
            // noError gates the loop: once one column fails, the remaining columns are skipped,
            // and at the end it decides whether the object or null is returned.
            bool noError = true;
            string errorInfoTmp = string.Empty;

            PropertyInfo propInfoTemp = null;
            KeyValuePair<int, string> kvpColumn;
            string propertyName = string.Empty;

            DateTime tempDateTime = DateTime.MinValue;
            object propertyValue = null;
            object oldPropertyValue = null;
            string valueStrTmp = string.Empty;
            int colIndex = 0;
            string logInfo = string.Empty;
            // The property of empty named after the target type's upper-case name gives that
            // type's empty value, which decides whether the current property value counts as set.
            EmptyValues empty = new EmptyValues();
            string typeName = string.Empty;
            PropertyInfo propInfo = null;
            bool isNullPropertyValue = true;
            object objectValue = null;

            // errorTmp starts at the enum's zero value and keeps it when the guard fails or no
            // column fails; it only ever changes to BadColumnIndex or WrongValue.
            EImportExportError errorTmp = new EImportExportError();

            if (importExportConfig != null &&
                importExportConfig.AllPropertiesImportExport != null && importExportConfig.AllPropertiesImportExport.Count > 0 && 
                fields != null && fields.Count > 0)
            {
                try
                {
                    // The object is built with T's public parameterless constructor, so values
                    // that constructor sets count as previous values below and can be joined to
                    // the imported ones.
                    currentObject = Activator.CreateInstance<T>();

                    // Columns are handled in list order, not by ColumnIndex; a null
                    // ColumnsConfigurationList throws and is handled by the outer catch as
                    // WrongValue.
                    importExportConfig.ColumnsConfigurationList.ForEach(colConf =>
                    {
                        if (noError)
                        {
                            // If no pair matches, propertyName keeps the name found for the
                            // previous column (empty for the first); a matching pair equal to the
                            // default pair (key 0, null name) counts as no match.
                            kvpColumn = importExportConfig.AllPropertiesImportExport.Find(kvp => kvp.Key == colConf.TargetColumnId);
                            if (!kvpColumn.Equals(new KeyValuePair<int, string>()))
                            {
                                propertyName = kvpColumn.Value;
                            }

                            propInfoTemp = currentObject.GetType().GetProperty(propertyName);
                            
                            // A column whose ColumnIndex is beyond the field count, or whose name
                            // matches no property of T, is skipped without error; for example
                            // ColumnIndex 5 with four fields leaves that property untouched.
                            if (fields.Count >= colConf.ColumnIndex && propInfoTemp != null)
                            {
                                // ColumnIndex is 1-based; zero or a negative index passes the
                                // count test above and is reported as BadColumnIndex.
                                if (colConf.ColumnIndex > 0)
                                {
                                    if (colConf != null)
                                    {
                                        // logInfo describes the current column; it is appended to
                                        // errorInfo if this column fails and is added to the log
                                        // text of both catch blocks.
                                        logInfo = "Col N° " + colConf.ColumnIndex.ToString();
                                        logInfo += " ;" + colConf.Notes;
                                    } 

                                    // Example: ColumnIndex 3 reads fields[2].
                                    colIndex = colConf.ColumnIndex - 1;
                                    if (colConf.FieldFormat != ImportExportColumnFieldFormat.None)
                                    {
                                        // With a FieldFormat, the raw text goes through
                                        // ImportExportFormatString for that format first;
                                        // otherwise the raw string is kept as it is.
                                        propertyValue = ImportExportFormatString.GetValueFromStringWithKnownFormat(fields.ElementAt(colIndex), colConf.FieldFormat);
                                    }
                                    else
                                    {
                                        propertyValue = fields.ElementAt(colIndex);
                                    }

                                    // The property's current value decides below whether the new
                                    // value replaces it or is joined to it.
                                    oldPropertyValue = propInfoTemp.GetValue(currentObject, null);

                                    // Example: an Int32 property gives INT32 and a String property
                                    // gives STRING; unlike GetValueOfProperty and ValueIsNull, no
                                    // [] replacement is made here.
                                    typeName = propInfoTemp.PropertyType.Name.ToUpper();

                                    // propInfo is null when EmptyValues has no property for this
                                    // type name; the comparison below then throws and the current
                                    // value counts as empty.
                                    propInfo = empty.GetType().GetProperty(typeName);

                                    isNullPropertyValue = true;

                                    if (colConf != null)
                                    {
                                        logInfo += " ;value = [" + propertyValue + "]";

                                        if (propInfoTemp != null)
                                        {
                                            logInfo += " ;target = " + propInfoTemp.Name;
                                        }
                                    }

                                    // Any exception in this comparison, such as a missing empty
                                    // value for the type or a null current value like an unset
                                    // string, is logged and counts as empty, so the new value
                                    // simply replaces the old one.
                                    try
                                    {
                                        if (propInfoTemp.PropertyType == typeof(DateTime))
                                        {
                                            isNullPropertyValue = ((DateTime)oldPropertyValue).CompareTo((DateTime)propInfo.GetValue(empty, null)) == 0;
                                        }
                                        else
                                        {
                                            isNullPropertyValue = oldPropertyValue.Equals(propInfo.GetValue(empty, null));
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " +
                                                        e.StackTrace + Environment.NewLine + logInfo);

                                        isNullPropertyValue = true;
                                    }

                                    // Only a current value that differs from the empty value is
                                    // joined: a formatted column uses
                                    // ConcatValuesWithKnowedFormat, an unformatted string is
                                    // appended with no separator ("Jean" then "Dupont" from two
                                    // columns targeting one property gives "JeanDupont"), and
                                    // other unformatted types are replaced.
                                    if (!isNullPropertyValue)
                                    {
                                        // Si la valeur actuelle n'est pas nulle, on concatène.
                                        if (colConf.FieldFormat != ImportExportColumnFieldFormat.None)
                                        {
                                            propertyValue = ImportExportFormatString.ConcatValuesWithKnowedFormat(oldPropertyValue, propertyValue, colConf.FieldFormat);
                                        }
                                        else
                                        {
                                            if(propInfoTemp.PropertyType == typeof(string))
                                            {
                                                valueStrTmp = (string)oldPropertyValue + (string)propertyValue;
                                                propertyValue = valueStrTmp;
                                            }
                                        }
                                    }

                                    // GetValueOfProperty returns null when conversion fails, or
                                    // when the text is empty for a type that has no empty value,
                                    // and that null fails the column as WrongValue.
                                    objectValue = GetValueOfProperty(propertyValue, propInfoTemp.PropertyType);

                                    // noError is cleared before the result is checked, so a null
                                    // result leaves this column failed.
                                    noError = false;

                                    if (objectValue != null)
                                    {
                                        // The value is set at once, so a later column targeting
                                        // the same property sees it as the previous value.
                                        propInfoTemp.SetValue(currentObject, objectValue, null);

                                        noError = true;
                                    }
                                    else
                                    {
                                        errorTmp = EImportExportError.WrongValue;
                                    }
                                }
                                else
                                {
                                    noError = false;

                                    errorTmp = EImportExportError.BadColumnIndex;
                                }

                                // Because noError stops the loop after a failure, errorInfo
                                // receives at most one column's description.
                                if (!noError)
                                {
                                    if (colConf != null)
                                    {
                                        errorInfoTmp += logInfo;
                                    }
                                }
                            }
                        }
                    });
                }
                catch (Exception e)
                {
                    // An exception thrown outside the per-column comparison is logged and clears
                    // noError, so the partly filled object is not returned.
                    LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " +
                                 e.StackTrace + Environment.NewLine + logInfo);

                    noError = false;
                    errorTmp = EImportExportError.WrongValue;
                }
            }

            // Any failure discards the partly filled object, so the caller receives either an
            // object for which no column failed, or null.
            if (!noError)
            {
                currentObject = null;
            }

            // Both out parameters are assigned on every path, including when the guard fails.
            error = errorTmp;

            errorInfo = errorInfoTmp;

            return currentObject;
        }

        /*****************************************************************************************/
        /*!
            \fn public static T GetBusinessObjectFromImportExport<T>(FkImportExportBase importExportConfig, List<string> fields, out EImportExportError error, out string errorInfo, T currentObject, bool concatWithPreviousValue) where T : FkBusinessObject
            \brief convertie une ligne de caractères en données de FkBusinessObject
            \param[in] importExportConfig le type d'importation/d'exportation
            \param[in] fields les champs de la ligne
            \param[in] currentObject l'objet métier initié à concaténer
            \param[OUT] error la variable de gestion d'erreur d'importation/d'exportation
            \param[OUT] errorInfo la variable d'informations de l'erreur
            \param[in] concatWithPreviousValue Concaténation des valeurs
            \return Le FkBusinessObject correspondant.
            \details Conversion des champs d'une ligne en objet métier en vue d'un import
         */
        /*****************************************************************************************/
        public static T GetBusinessObjectFromImportExport<T>(FkImportExportBase importExportConfig, List<string> fields, out EImportExportError error, 
            out string errorInfo, T currentObject, bool concatWithPreviousValue) where T : FkBusinessObject
        {
            bool noError = true;
            string errorInfoTmp = string.Empty;
            string logInfo = string.Empty;

            PropertyInfo propInfoTemp = null;
            KeyValuePair<int, string> kvpColumn;
            string propertyName = string.Empty;

            DateTime tempDateTime = DateTime.MinValue;
            object propertyValue = null;
            object oldPropertyValue = null;
            string valueStrTmp = string.Empty;
            int colIndex = 0;
            EmptyValues empty = new EmptyValues();
            string typeName = string.Empty;
            PropertyInfo propInfo = null;
            bool isNullPropertyValue = true;
            object objectValue = null;

            EImportExportError errorTmp = new EImportExportError();

            if (importExportConfig != null &&
                importExportConfig.AllPropertiesImportExport != null && importExportConfig.AllPropertiesImportExport.Count > 0 &&
                fields != null && fields.Count > 0)
            {
                try
                {
                    // When the caller passes an object, fields are written into that object, which
                    // lets several text lines add to one business object; only a null argument
                    // gets a fresh T.
                    if (currentObject == null)
                    {
                        currentObject = Activator.CreateInstance<T>();
                    }

                    importExportConfig.ColumnsConfigurationList.ForEach(colConf =>
                    {
                        if (noError)
                        {
                            // The lookup works as in the first overload: an unmatched id keeps the
                            // previous column's property name.
                            kvpColumn = importExportConfig.AllPropertiesImportExport.Find(kvp => kvp.Key == colConf.TargetColumnId);
                            if (!kvpColumn.Equals(new KeyValuePair<int, string>()))
                            {
                                propertyName = kvpColumn.Value;
                            }

                            propInfoTemp = currentObject.GetType().GetProperty(propertyName);
                            
                            if (fields.Count >= colConf.ColumnIndex && propInfoTemp != null)
                            {
                                if (colConf.ColumnIndex > 0)
                                {
                                    if (colConf != null)
                                    {
                                        logInfo = "Col N° " + colConf.ColumnIndex.ToString();
                                        logInfo += " ;" + colConf.Notes;
                                    } 

                                    colIndex = colConf.ColumnIndex - 1;
                                    if (colConf.FieldFormat != ImportExportColumnFieldFormat.None)
                                    {
                                        propertyValue = ImportExportFormatString.GetValueFromStringWithKnownFormat(fields.ElementAt(colIndex), colConf.FieldFormat);
                                    }
                                    else
                                    {
                                        propertyValue = fields.ElementAt(colIndex);
                                    }

                                    // With a caller-supplied object, the current value may come
                                    // from an earlier line as well as from an earlier column of
                                    // this line.
                                    oldPropertyValue = propInfoTemp.GetValue(currentObject, null);

                                    typeName = propInfoTemp.PropertyType.Name.ToUpper();

                                    propInfo = empty.GetType().GetProperty(typeName);

                                    isNullPropertyValue = true;

                                    if (colConf != null)
                                    {
                                        logInfo += " ;value = [" + propertyValue + "]";

                                        if (propInfoTemp != null)
                                        {
                                            logInfo += " ;target = " + propInfoTemp.Name;
                                        }
                                    }


                                    try
                                    {
                                        if (propInfoTemp.PropertyType == typeof(DateTime))
                                        {
                                            isNullPropertyValue = ((DateTime)oldPropertyValue).CompareTo((DateTime)propInfo.GetValue(empty, null)) == 0;
                                        }
                                        else
                                        {
                                            isNullPropertyValue = oldPropertyValue.Equals(propInfo.GetValue(empty, null));
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " +
                                                        e.StackTrace + Environment.NewLine + logInfo);

                                        isNullPropertyValue = true;
                                    }

                                    if (!isNullPropertyValue)
                                    {
                                        // concatWithPreviousValue chooses between joining to a
                                        // current value that differs from the empty value, which
                                        // the first overload always does, and replacing it.
                                        if (concatWithPreviousValue)
                                        {
                                            // Si la valeur actuelle n'est pas nulle, on concatène.
                                            if (colConf.FieldFormat != ImportExportColumnFieldFormat.None)
                                            {
                                                propertyValue = ImportExportFormatString.ConcatValuesWithKnowedFormat(oldPropertyValue, propertyValue, colConf.FieldFormat);
                                            }
                                            else
                                            {
                                                if (propInfoTemp.PropertyType == typeof(string))
                                                {
                                                    valueStrTmp = (string)oldPropertyValue + (string)propertyValue;
                                                    propertyValue = valueStrTmp;
                                                }
                                            }
                                        }
                                    }

                                    objectValue = GetValueOfProperty(propertyValue, propInfoTemp.PropertyType);

                                    noError = false;

                                    if (objectValue != null)
                                    {
                                        propInfoTemp.SetValue(currentObject, objectValue, null);

                                        noError = true;
                                    }
                                    else
                                    {
                                        errorTmp = EImportExportError.WrongValue;
                                    }
                                }
                                else
                                {
                                    noError = false;

                                    errorTmp = EImportExportError.BadColumnIndex;
                                }

                                if (!noError)
                                {
                                    if (colConf != null)
                                    {
                                        errorInfoTmp += logInfo;
                                    }
                                }
                            }
                        }
                    });
                }
                catch (Exception e)
                {
                    // As in the first overload, an exception outside the per-column comparison,
                    // such as one from a property setter, gives WrongValue and a null result.
                    LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " +
                                 e.StackTrace + Environment.NewLine + logInfo);

                    noError = false;
                    errorTmp = EImportExportError.WrongValue;
                }
            }

            if (!noError)
            {
                // Only the returned reference is cleared; T is a class passed by value, so the
                // caller's own object still holds every column written before the failure.
                currentObject = null;
            }

            error = errorTmp;

            errorInfo = errorInfoTmp;

            return currentObject;
        }



        /*****************************************************************************************/
        /*!
            \fn public static string GetExportLineFromBusinessObject(T fkObject, FkImportExportBase config)
            \brief convertie la collection de données de l'objet métier en une ligne de texte
            \param[in] fkObject l'objet métier à importer ou exporter
            \param[in] config le objet de configuration d'interface importation exportation
            \return La chaîne correspondant.
            \details Conversion des objets métier en lignes de texte en vue d'un l'exportation en .csv
         */
        /*****************************************************************************************/
        public static string GetExportLineFromBusinessObject<T>(T fkObject, FkImportExportBase config) where T : FkBusinessObject
        {
            // retline stays empty when the config guard fails, but becomes null when a column
            // fails, so callers can tell the two cases apart.
            string retline = string.Empty;
            bool noError = true;

            try
            {
                if (config != null && config.ColumnsConfigurationList != null && config.ColumnsConfigurationList.Count > 0 &&
                    config.AllPropertiesImportExport != null && config.AllPropertiesImportExport.Count > 0)
                {
                    bool writeDelimiter = false;

                    KeyValuePair<int, string> kvpColumn;
                    string columnName = string.Empty;

                    PropertyInfo propInfoTemp = null;
                    string colValue = string.Empty;
                    object propertyValue = null;

                    // Columns are written sorted by ColumnIndex, in the same order as the header.
                    config.ColumnsConfigurationList.OrderBy(c => c.ColumnIndex).ToList().ForEach(colConf =>
                    {
                        if (noError)
                        {
                            // noError is cleared at the start of each column and set again only
                            // when the property is found, so a column that maps to no property of
                            // the object ends the line and the method returns null.
                            noError = false;

                            // The delimiter goes before every column except the first, ahead of
                            // the property lookup, so a column written as empty still keeps the
                            // field count.
                            if (!writeDelimiter)
                            {
                                writeDelimiter = true;
                            }
                            else
                            {
                                // A None separator falls back to a semicolon, as in the header.
                                retline += GeneralEnumsTools.GetLabelOfImportExportDelimiter(config.Separator == (int)EImportExportDelimiter.None ?
                                    EImportExportDelimiter.Semicolon : (EImportExportDelimiter)config.Separator);
                            }

                            // Test avec l'indice
                            if (colConf != null)
                            {
                                kvpColumn = config.AllPropertiesImportExport.Find(kvp => kvp.Key == colConf.TargetColumnId);
                                if (!kvpColumn.Equals(new KeyValuePair<int, string>()))
                                {
                                    columnName = kvpColumn.Value;
                                }

                                // A null fkObject throws here and is caught below; noError is then
                                // false and the result is null.
                                propInfoTemp = fkObject.GetType().GetProperty(columnName);
                                if (propInfoTemp != null)
                                {
                                    propertyValue = propInfoTemp.GetValue(fkObject, null);

                                    // Values that ValueIsNull treats as empty for their type are
                                    // written as an empty field between delimiters.
                                    if (!ValueIsNull(propertyValue, propInfoTemp.PropertyType))
                                    {
                                        if (colConf.FieldFormat != ImportExportColumnFieldFormat.None)
                                        {
                                            // A FieldFormat formats the value through
                                            // ImportExportFormatString; otherwise ToString is
                                            // used, so dates and decimal numbers follow the
                                            // current culture.
                                            colValue = ImportExportFormatString.GetStringValueFromObjectWithKnownFormat(propertyValue, colConf.FieldFormat);
                                        }
                                        else
                                        {
                                            colValue = propertyValue.ToString();
                                        }

                                        // Example: FieldSize 5 turns "Bonjour" into "Bonjo"; a
                                        // FieldSize of 0 or less never truncates.
                                        if (colConf.FieldSize > 0 && colValue != null && colValue.Length > colConf.FieldSize)
                                        {
                                            // Réduction de la taille du champ selon les spécifications de l'utilisateur
                                            colValue = colValue.Substring(0, colConf.FieldSize);
                                        }
                                    }
                                    else
                                    {
                                        colValue = string.Empty;
                                    }

                                    retline += colValue;

                                    noError = true;
                                }
                            }
                        }
                    });
                }
            }
            catch (Exception e)
            {
                // Only the message is logged; noError is still false for the column that threw, so
                // the partly built line is dropped and null is returned.
                LogsTool.New("DaImportExportTranslator.GetExportLineFromBusinessObject: \n" + e.Message);
            }

            if (!noError)
            {
                retline = null;
            }

            return retline;
        }

        /*****************************************************************************************/
        /*!
            \fn public static string GetExportHeaderFromExportConfig(FkImportExportBase config)
            \brief construit la ligne d'en-tête à partir de la configuration
            \param[in] config le objet de configuration d'interface importation exportation
            \return La chaîne correspondant.
            \details Libellés des colonnes, triées par indice, en vue d'un l'exportation en .csv
         */
        /*****************************************************************************************/
        public static string GetExportHeaderFromExportConfig(FkImportExportBase config)
        {
            // Unlike the data line, the header is never null: an unusable config gives an empty
            // string.
            string retline = string.Empty;

            if (config != null &&
                config.AllPropertiesLabel != null && config.AllPropertiesLabel.Count > 0)
            {
                bool writeDelimiter = false;

                KeyValuePair<int, string> kvpTmp;

                // Sorting by ColumnIndex gives the same column order as
                // GetExportLineFromBusinessObject, so labels line up with the data fields; a null
                // ColumnsConfigurationList makes OrderBy throw out of this method.
                List<ImportExportColumnConfig> orderedColumnsConfigurationList =
                    config.ColumnsConfigurationList.OrderBy(kvp => kvp.ColumnIndex).ToList();

                orderedColumnsConfigurationList.ForEach(columnConfig =>
                {
                    if (!writeDelimiter)
                    {
                        writeDelimiter = true;
                    }
                    else
                    {
                        // Separator stores an EImportExportDelimiter value as an int; None falls
                        // back to the semicolon label.
                        if (config.Separator == (int)EImportExportDelimiter.None)
                        {
                            retline += GeneralEnumsTools.GetLabelOfImportExportDelimiter(EImportExportDelimiter.Semicolon);
                        }
                        else
                        {
                            retline += GeneralEnumsTools.GetLabelOfImportExportDelimiter((EImportExportDelimiter)config.Separator);
                        }
                    }

                    // Labels are found by TargetColumnId; a column with no label leaves an empty
                    // header cell, but its delimiter is still written.
                    kvpTmp = config.AllPropertiesLabel.Find(label => label.Key == columnConfig.TargetColumnId);
                    if (!kvpTmp.Equals(new KeyValuePair<int, string>()))
                    {
                        retline += kvpTmp.Value;
                    }
                });
            }

            return retline;
        }


        /*****************************************************************************************/
        /*!
            \fn public static object GetValueOfProperty(object value, Type propertyType)
            \brief Convertit la valeur brute en valeur de la Propriété.
            \param[in] value la valeur à convertir
            \param[in] propertyType le type de propriété.
            \return object
            \details Convertit la valeur brute en valeur de la Propriété.
         */
        /*****************************************************************************************/
        public static object GetValueOfProperty(object value, Type propertyType)
        {
            // retValue stays null on any exception, or when empty input has no empty value for its
            // type; callers treat null as a failed conversion.
            object retValue = null;
            
            try
            {
                string valueTmp;
                // Non-date values are trimmed as text; a null value throws on ToString and ends in
                // the catch with a null result.
                if (propertyType != typeof(DateTime))
                {
                    valueTmp = value.ToString();
                    value = valueTmp.Trim();
                }

                if (propertyType != null)
                {
                    // Every double-quote character is removed, so a quoted field such as "42"
                    // becomes 42; from here value is a string, and a DateTime is handled as its
                    // current-culture text.
                    value = value.ToString().Replace("\"", "");

                    // A string left empty after trimming and quote removal goes to the else
                    // branch, which returns the type's empty value instead of converting.
                    if (!value.Equals(DBNull.Value) && !value.Equals(string.Empty) && !value.Equals(DateTime.MinValue))
                    {
                        // int text is cut at its last dot, then at its last comma, and stripped of
                        // spaces, which drops any fractional part: "12,7" gives 12 and "1 250"
                        // gives 1250.
                        if (propertyType == typeof(int)) // Avertissement, attention aux cast comme le int32 ou le uint32.
                        {
                            valueTmp = value.ToString();

                            int indexDot = valueTmp.LastIndexOf('.');

                            if (indexDot > -1)
                            {
                                valueTmp = valueTmp.Substring(0, indexDot);
                            }

                            int indexComma = valueTmp.LastIndexOf(',');

                            if (indexComma > -1)
                            {
                                valueTmp = valueTmp.Substring(0, indexComma);
                            }

                            value = valueTmp.Replace(" ", string.Empty);
                        }
                        else if (propertyType == typeof(double)) // Avertissement, attention aux cast comme le int32 ou le uint32.
                        {
                            valueTmp = value.ToString();

                            valueTmp = valueTmp.Replace(" ", string.Empty);

                            double valueDouble = 0;

                            // On a successful parse the value is rounded to two decimals with
                            // Math.Round's default to-even midpoint rule (3.14159 gives 3.14); on
                            // failure the text is left for ChangeType, whose exception yields
                            // null.
                            if (SL_Tools.Conversion.PrimitiveTypeConverter.DoubleTryParse(valueTmp, out valueDouble))
                            {
                                value = 0;
                                value = Math.Round(valueDouble, 2);
                            }
                        }
                        else if (propertyType == typeof(bool)) // Avertissement, attention aux cast comme le int32 ou le uint32.
                        {
                            valueTmp = value.ToString();

                            valueTmp = valueTmp.Replace(" ", string.Empty);

                            // Only "1", "oui" or "true" in any case, after removing spaces, give true; any
                            // other text gives false and never fails.
                            if (!string.IsNullOrEmpty(valueTmp) &&
                                (valueTmp == "1" || string.Compare(valueTmp, "oui", true) == 0 ||
                                 string.Compare(valueTmp, bool.TrueString, true) == 0))
                            {
                                value = true;
                            }
                            else
                            {
                                value = false;
                            }
                        }

                        // For other types, such as DateTime, ChangeType parses the text with the
                        // current culture; a parse failure throws into the catch and returns null.
                        retValue = Convert.ChangeType(value, propertyType);
                    }
                    else
                    {
                        // Array type names have their brackets replaced to form a property name,
                        // so Byte[] looks up BYTE_TABLE; DateTime always maps to
                        // DateTime.MinValue.
                        string typeName = propertyType.Name.ToUpper();

                        typeName = typeName.Replace("[]", "_TABLE");

                        if (typeName.Equals(typeof(DateTime).Name.ToUpper()))
                        {
                            retValue = DateTime.MinValue;
                        }
                        else
                        {
                            SL_ToolsSLV.Constants.EmptyValues cvEmpty = new SL_ToolsSLV.Constants.EmptyValues();

                            PropertyInfo propInfo = cvEmpty.GetType().GetProperty(typeName);

                            if (propInfo != null)
                            {
                                retValue = propInfo.GetValue(cvEmpty, null);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The failing value and its target type are logged, and null is returned.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + " CAST bloquant : " + 
                    (value != null ? value.ToString() : "") + " -> " + (propertyType != null ? propertyType.FullName : "") +
                    "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            return retValue;
        }

        /*****************************************************************************************/
        /*!
            \fn public static bool ValueIsNull(object value, Type propertyType)
            \brief Teste si la valeur est à la valeur nulle de son type.
            \param[in] value la valeur à tester
            \param[in] propertyType le type de propriété.
            \return bool
            \details Teste si la valeur est à la valeur nulle de son type.
         */
        /*****************************************************************************************/
        public static bool ValueIsNull(object value, Type propertyType)
        {
            bool retValue = false;

            // Type names are mapped as in GetValueOfProperty: upper case, with [] turned into
            // _TABLE.
            string typeName = propertyType.Name.ToUpper();

            typeName = typeName.Replace("[]", "_TABLE");

            if (typeName.Equals(typeof(DateTime).Name.ToUpper()))
            {
                // A date counts as empty at DateTime.MinValue or at EmptyValues.DATETIME, so both
                // are exported as an empty field.
                retValue = ((DateTime)value).Equals(DateTime.MinValue) ||
                            ((DateTime)value).Equals(EmptyValues.DATETIME);
            }
            else
            {
                SL_ToolsSLV.Constants.EmptyValues cvEmpty = new SL_ToolsSLV.Constants.EmptyValues();

                PropertyInfo propInfo = cvEmpty.GetType().GetProperty(typeName);

                // Types with no empty value defined are never treated as empty; a null value
                // counts as empty for types that do have one.
                if (propInfo != null)
                {
                    retValue = value == null || value.Equals(propInfo.GetValue(cvEmpty, null));
                }
            }

            return retValue;
        }

        #region Construction/Initialisation/Destruction

        /*!
            \fn        public void InitDaImportExportTranslator()
            \brief     Initialise l'objet objet pour la classe DaImportExportTranslator
            \remarks   R.A.S.
        */
        public void InitDaImportExportTranslator()
        {

        }

        /*!
            \fn        public void Dispose()
            \brief     Implémentation de IDisposable
            \remarks   R.A.S.
        */
        public void Dispose()
        {

        }
        #endregion
    }
}
