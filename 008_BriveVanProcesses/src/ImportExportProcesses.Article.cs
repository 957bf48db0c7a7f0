/*
 * Reads an article file and turns each line into an article, a price rate and a stock inventory
 * row in the database, and writes article lists back out to a file. Third import and export
 * settings are handled too, as XML files that are listed, loaded, saved and deleted, with the
 * actual Third import and export passed on to DoImportThirdFile and DoExportThird. The article
 * import runs in fixed steps for each line: line filters, splitting into fields, building the
 * three objects from the same fields, resolving store and third references, then finding or
 * creating the article before any rate or inventory is written. Import failures are gathered as
 * pairs of line information and error kind. The public Third methods write those pairs to an error
 * file through WriteLinesFailedInFile. Every public method except the delete logs and swallows
 * exceptions, and reports them as false or as an empty result.
 */
using Languages;
using SoltaRix.Objects;
using SL_DAL;
using SL_IContainers.IObjects;
using MisaFen.IObjects;
using SL_Tools.Conversion;
using SL_Tools.Enums;
using SL_Tools.Connection;
using SL_Tools.XML;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BriveVan.Processes
{
    /// <summary>
    /// Processus associé aux imports et exports
    /// </summary>
    public partial class ImportExportProcesses : IDisposable
    {
        #region Fields
        #endregion

        #region Private Functions
        /// <summary>
        /// Imports one article file and returns the lines that could not be imported, each with its
        /// line number and a text starting with Err01, Err02 or Err03. An empty list means no line
        /// reported a failure. Lines dropped by the filters, by a wrong fixed-width length or by
        /// the filter column are skipped without an entry. Rows are saved one line at a time, so
        /// there is no rollback.
        /// </summary>
        private List<KeyValuePair<IImportExportErrorData, EImportExportError>> DoImportArticleFile(AppConnectionString parcConn, AppConnectionString dbConn, string importFile, ArticleImportExport articleConfig)
        {
            // Line counter used in every error entry. It starts from the value ReadLineHeader
            // returns after skipping the header, and goes up once before each data line is read.
            // Declared outside the try so the catch can report the line that failed.
            int line = 0;

            List<KeyValuePair<IImportExportErrorData, EImportExportError>> failedList = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();

            try
            {
                // Error kind from decoding the article part of the current line. It is the only
                // decoding result used in Err01 and Err02 entries.
                EImportExportError error;
                string storeId = string.Empty;
                string achId = string.Empty;
                string importInfo = string.Empty;
                string articleId = string.Empty;
                string inventoryId = string.Empty;
                string aStoreRef = string.Empty;
                // Expected character count of a fixed-width line. It is computed once from the
                // column settings and compared with every line when there is no separator.
                int lineConfigLength = 0;
                List<string> arrayIncludeFilter = null;
                List<string> arrayExcludeFilter = null;
                List<string> arrayIncludeColumns = null;
                List<string> arrayExcludeColumns = null;
                string filterToCheck = string.Empty;
                string currentLinePartialReference = string.Empty;
                string currentLinePartialThirdId = string.Empty;
                string currentLineInventoryName = string.Empty;
                Inventory currentInventory = null;

                // Today's date at midnight. It replaces inventory reference dates that are empty
                // or too far ahead.
                DateTime importInventoryDate = System.DateTime.Now.Date;

                arrayIncludeFilter = null;
                arrayExcludeFilter = null;

                arrayIncludeColumns = null;
                arrayExcludeColumns = null;

                filterToCheck = string.Empty;

                currentLinePartialReference = string.Empty;
                currentLinePartialThirdId = string.Empty;

                currentLineInventoryName = string.Empty;

                currentInventory = null;

                List<IArticle> articleList = new List<IArticle>();
                List<IRate> rateList = new List<IRate>();
                List<Article> foundArticleList = null;

                Article article = null;
                Rate rate = null;
                Inventory inventory = null;

                IArticle fkDALArticle = null;
                IRate fkDALRate = null;
                IInventory fkDALInventory = null;

                string currentLine = string.Empty;
                List<string> fields = null;

                // Default store id. Lines that give no store reference of their own use this one.
                storeId = TreatmentDao.GetOnlyOneFStoreId(parcConn);
                
                // The file is decoded with Encoding.Default, so its text must be in that encoding
                // for characters to come through as written.
                using (System.IO.StreamReader sr = new System.IO.StreamReader(System.IO.File.OpenRead(importFile), System.Text.Encoding.Default))
                {
                    // Skips the header lines as configured. The returned count seeds the line
                    // counter, so reported line numbers include the skipped header.
                    line = ReadLineHeader(sr, articleConfig.HaveHeader, articleConfig.FilterNbLineHeader);

                    // One timestamp is shared by every article, rate and inventory saved by this
                    // import. dt2, thirty days later, is the exclusive upper bound accepted for an
                    // inventory reference date.
                    DateTime dt = System.DateTime.Now;
                    DateTime dt2 = dt.AddDays(30);

                    // Include and exclude lists for whole lines. The two column lists below are
                    // applied only to the value of the OrderFilter column.
                    arrayIncludeFilter = DecodeFilterStartLine(articleConfig.FilterStartLineToImport);
                    arrayExcludeFilter = DecodeFilterStartLine(articleConfig.FilterStartLineToNotImport);

                    arrayIncludeColumns = DecodeFilterStartLine(articleConfig.FilterStartColumnsToImport);
                    arrayExcludeColumns = DecodeFilterStartLine(articleConfig.FilterStartColumnsToNotImport);

                    lineConfigLength = 0;

                    // Sums FieldSize over the configured columns whose ColumnIndex is between 1
                    // and 1000. The only column left out is a SuppressSpecificChar column, with
                    // the same operation in and out, that has no OperationCharFind. Example: sizes
                    // 10, 5 and 8 give 23. If the 5-wide column is SuppressSpecificChar in and out
                    // with no character, the total is 18.
                    if (articleConfig.ColumnsConfigurationList != null && articleConfig.ColumnsConfigurationList.Count > 0)
                    {
                        articleConfig.ColumnsConfigurationList.ForEach(cci =>
                        {
                            if (cci.ColumnIndex > 0 && cci.ColumnIndex <= 1000) // filtre sur le numero de la colonne de 1 à 1000
                            {
                                // IF OPERATION (start)
                                if (cci.OperationIn == cci.OperationOut 
                                    && (cci.OperationIn == ((int)EImportOperation.Suppress)
                                        || cci.OperationIn == ((int)EImportOperation.SuppressSpecificChar) 
                                        || cci.OperationIn == ((int)EImportOperation.SuppressSpace) 
                                        || cci.OperationIn == ((int)EImportOperation.SuppressSpaceOnRight) 
                                        || cci.OperationIn == ((int)EImportOperation.SuppressSpaceOnLeft)))
                                {
                                    switch(cci.OperationIn)
                                    {
                                        case ((int)EImportOperation.Suppress):
                                            lineConfigLength += cci.FieldSize;
                                            break;
                                        case ((int)EImportOperation.SuppressSpecificChar):
                                            if (!string.IsNullOrEmpty(cci.OperationCharFind))
                                            {
                                                lineConfigLength += cci.FieldSize;
                                            }
                                            break;
                                        case ((int)EImportOperation.SuppressSpace):
                                            lineConfigLength += cci.FieldSize;
                                            break;
                                        case ((int)EImportOperation.SuppressSpaceOnRight):
                                            lineConfigLength += cci.FieldSize;
                                            break;
                                        case ((int)EImportOperation.SuppressSpaceOnLeft):
                                            lineConfigLength += cci.FieldSize;
                                            break;
                                    }
                                }
                                else
                                {
                                    lineConfigLength += cci.FieldSize;
                                }
                                // IF OPERATION (end)
                            }
                        });
                    }

                    // Each pass reads one physical line. Blank lines still advance the counter but
                    // do nothing else.
                    while (!sr.EndOfStream)
                    {
                        line++;
                        currentLine = sr.ReadLine();

                        if (!string.IsNullOrEmpty(currentLine))
                        {
                            // A line rejected by the include or exclude lists comes back empty,
                            // and the checks below then skip it.
                            currentLine = ValidFilterLine(currentLine, arrayIncludeFilter, arrayExcludeFilter);
                        }
                        
                        // In fixed-width mode, a line whose length is not exactly lineConfigLength
                        // is dropped silently. With an expected length of 23, a 22- or
                        // 24-character line is ignored and produces no error entry.
                        if (!string.IsNullOrEmpty(currentLine) 
                            && articleConfig.Separator == ((int)EImportExportDelimiter.None))
                        {
                            if (currentLine.Length != lineConfigLength) {
                                currentLine = string.Empty;
                            }
                        }

                        if (!string.IsNullOrEmpty(currentLine))
                        {
                            // Each character of the separator string for the configured delimiter
                            // splits the line. Empty fields between adjacent separators are kept,
                            // so field positions stay aligned with column numbers.
                            if (articleConfig.Separator != ((int)EImportExportDelimiter.None))
                            {
                                // decodage de la ligne
                                fields = currentLine.Split(SL_Tools.Enums.GeneralEnumsTools.GetSeparatorStrOfImportExportDelimiter((EImportExportDelimiter)articleConfig.Separator).ToCharArray()).ToList();
                            }
                            else
                            {
                                // decodage de la ligne
                                fields = new List<string>();

                                // Fixed-width slicing walks the columns in list order and cuts
                                // FieldSize characters from a running offset. Example: sizes 10, 5
                                // and 8 on a 23-character line give the ranges 0–9, 10–14 and
                                // 15–22. A column whose slice would pass the end of the line is
                                // skipped, and the offset does not move for it.
                                string fieldTmp = string.Empty;
                                int index = 0;
                                articleConfig.ColumnsConfigurationList.ForEach(cci =>
                                {
                                    if (cci.ColumnIndex > 0 && cci.ColumnIndex <= 1000
                                    && (index + cci.FieldSize) <= currentLine.Length)
                                    {
                                        fieldTmp = string.Empty;
                                        fieldTmp = currentLine.Substring(index, cci.FieldSize);
                                        fields.Add(fieldTmp);
                                        index += cci.FieldSize;
                                    }
                                });
                            }

                            // Runs on the fields from both formats before they are decoded into
                            // objects.
                            fields = RemoveSpaceToListFields(fields);

                            // recuperation des données de l'article
                            article = SetPropertiesInArticleDataObject(fields, articleConfig, out error, out importInfo);
                            // The rate and inventory decodings share these two outputs, and
                            // neither is used in the error entries.
                            EImportExportError otherError;
                            string otherInfo;
                            // recuperation des données de rate
                            rate = SetPropertiesInRateDataObject(fields, articleConfig, out otherError, out otherInfo);
                            // recuperation des données de l'inventory
                            currentInventory = SetPropertiesInInventoryDataObject(fields, articleConfig, out otherError, out otherInfo);

                            // Reset for each line so a store resolved for an earlier line is never
                            // carried over.
                            inventoryId = string.Empty;

                            // The store reference column is mapped into ID_FStore_Single. It is
                            // taken out and cleared here, so the raw reference is never saved on
                            // the article. It is then used to choose the store and to narrow the
                            // article lookups. A line whose article part does not decode has no
                            // article and is reported with its error further down.
                            currentLinePartialReference = article != null ? article.ID_FStore_Single : string.Empty;

                            if (article != null) article.ID_FStore_Single = string.Empty;

                            if (!string.IsNullOrEmpty(currentLinePartialReference))
                            {
                                currentLinePartialReference = currentLinePartialReference.Trim();
                            }

                            // A line that gives a store reference uses only the id found for it
                            // and does not fall back to the default store. Only a line with no
                            // reference uses storeId.
                            if (!string.IsNullOrEmpty(currentLinePartialReference))
                            {
                                // on cherche le magasin spécifié dans la ligne
                                inventoryId = TreatmentDao.GetFStoreIdByReference(parcConn, currentLinePartialReference);
                            }
                            else
                            {
                                // on prend est le magasin spécifié dans les config
                                if (string.IsNullOrEmpty(inventoryId))
                                {
                                    inventoryId = storeId;
                                }
                            }

                            // The third reference column arrives in ID_F_Third. It is taken out
                            // and cleared like the store reference, and written back only as the
                            // resolved id.
                            achId = string.Empty;

                            currentLinePartialThirdId = article != null ? article.ID_F_Third : string.Empty;

                            if (article != null) article.ID_F_Third = string.Empty;

                            if (!string.IsNullOrEmpty(currentLinePartialThirdId))
                            {
                                currentLinePartialThirdId = currentLinePartialThirdId.Trim();
                            }

                            if (!string.IsNullOrEmpty(currentLinePartialThirdId))
                            {
                                // on cherche le fournisseur spécifié dans la ligne
                                achId = TreatmentDao.GetFThirdIdByReference(parcConn, currentLinePartialThirdId);
                                if (!string.IsNullOrEmpty(achId))
                                {
                                    // Only a resolved id is stored back. An unknown reference
                                    // leaves the article with an empty ID_F_Third, so no third is
                                    // linked to it or to its rate.
                                    article.ID_F_Third = achId;
                                }
                            }

                            // si l'article est défini par au moins une des 3 reference
                            if (article != null
                                && !(string.IsNullOrEmpty(article.Reference) && string.IsNullOrEmpty(article.BuilderCatalogRef) && string.IsNullOrEmpty(article.SerialNumber)))
                            {
                                // Reset for each line. A non-empty value later means the article
                                // was found or created, and rate and inventory handling depends on
                                // it.
                                articleId = string.Empty;

                                // OrderFilter is a 1-based column number, valid from 1 to the
                                // number of configured columns. A non-numeric value throws, the
                                // outer catch ends the import, and the failures gathered so far
                                // are returned with an entry for the failing line.
                                if (!string.IsNullOrEmpty(articleConfig.OrderFilter)
                                && Convert.ToInt32(articleConfig.OrderFilter) > 0
                                && Convert.ToInt32(articleConfig.OrderFilter) <= articleConfig.ColumnsConfigurationList.Count())
                                {
                                    // Takes the value at OrderFilter minus one. Example:
                                    // OrderFilter "3" with five fields gives fields[2]. When the
                                    // line has fewer fields than that number, the value is empty
                                    // and the article is dropped.
                                    filterToCheck = Convert.ToInt32(articleConfig.OrderFilter) <= fields.Count ? fields[Convert.ToInt32(articleConfig.OrderFilter) - 1] : string.Empty;
                                    // si la coulmn du filtre a une valeur supérieur a 0 et inférieur a la taille de la ligne
                                    if (filterToCheck.Length > 0 && filterToCheck.Length < currentLine.Length)
                                    {
                                        // The value must be non-empty and shorter than the whole
                                        // line to be checked. It is then matched against the
                                        // column include and exclude lists.
                                        filterToCheck = ValidFilterLine(filterToCheck, arrayIncludeColumns, arrayExcludeColumns);
                                        
                                        // si pas de mot clef dans la colonne du filtre on ne sauvegarde pas
                                        // on vérifie s'il existe des filtres: 
                                        // si la colum du filtre ne match pas avec les filtres d'inclusion et d'exclusion on invalide l'objet
                                        if (string.IsNullOrEmpty(filterToCheck))
                                        {
                                            // Dropping the article here also skips its rate and
                                            // inventory. No error entry is written, because the
                                            // Err01 branch belongs to the earlier reference check.
                                            article = null;
                                        }
                                    }
                                    // (le filtre est invalide)
                                    else
                                    {
                                        // An empty filter value, or one as long as the whole line,
                                        // drops the line without an error entry.
                                        article = null;
                                    }
                                }

                                // From here the article has at least one of Reference,
                                // BuilderCatalogRef or SerialNumber and has passed the column
                                // filter.
                                if (article != null)
                                {
                                    // sauvegarde des dates
                                    article.AuditTimeStamp = dt;
                                    if (rate != null)
                                    {
                                        rate.AuditTimeStamp = dt;
                                    }
                                    if (currentInventory != null)
                                    {
                                        currentInventory.AuditTimeStamp = dt;
                                    }

                                    // on prepare tous les objets
                                    fkDALArticle = ObjectConverter.GetOutObjectFromInObject<MisaFen.IObjects.IArticle, SoltaRix.Objects.Article>(article);

                                    // Rate and inventory are reset on each line so objects from an
                                    // earlier line are never saved again.
                                    fkDALRate = null;
                                    if (rate != null)
                                    {
                                        fkDALRate = ObjectConverter.GetOutObjectFromInObject<MisaFen.IObjects.IRate, SoltaRix.Objects.Rate>(rate);
                                    }

                                    fkDALInventory = null;
                                    if (currentInventory != null)
                                    {
                                        fkDALInventory = ObjectConverter.GetOutObjectFromInObject<MisaFen.IObjects.IInventory, SoltaRix.Objects.Inventory>(currentInventory);
                                    }

                                    // detection de l'article
                                    if (!string.IsNullOrEmpty(article.Reference)
                                        && ApplicationParcDao.IsExistingArticleInDb(parcConn, article.Reference, currentLinePartialReference))
                                    {
                                        // Reference is tried first, then BuilderCatalogRef, then
                                        // SerialNumber. Each search is narrowed by the line's
                                        // store reference. Only the first existing match is used,
                                        // and its PkId becomes the article id. Example: a
                                        // Reference that is not in the database but a
                                        // BuilderCatalogRef that is found uses the second branch.
                                        // If an existence check passes but the fetch returns
                                        // nothing, the article id stays empty, no article is
                                        // created, and rate and inventory are skipped.
                                        foundArticleList = ApplicationParcDao.GetArticleByReferenceInDb(parcConn, article.Reference, currentLinePartialReference);
                                        if (foundArticleList != null && foundArticleList.Count > 0)
                                        {
                                            Article newArticle = foundArticleList.First();
                                            if (newArticle != null && !string.IsNullOrEmpty(newArticle.PkId))
                                            {
                                                articleId = newArticle.PkId;
                                            }
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(article.BuilderCatalogRef)
                                        && ApplicationParcDao.IsExistingArticleByBuilderCatalogRefInDb(parcConn, article.BuilderCatalogRef, currentLinePartialReference))
                                    {
                                        foundArticleList = ApplicationParcDao.GetArticleByBuilderCatalogRefInDb(parcConn, article.BuilderCatalogRef, currentLinePartialReference);
                                        if (foundArticleList != null && foundArticleList.Count > 0)
                                        {
                                            Article newArticle = foundArticleList.First();
                                            if (newArticle != null && !string.IsNullOrEmpty(newArticle.PkId))
                                            {
                                                articleId = newArticle.PkId;
                                            }
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(article.SerialNumber)
                                        && ApplicationParcDao.IsExistingArticleBySerialNumberInDb(parcConn, article.SerialNumber, currentLinePartialReference))
                                    {
                                        foundArticleList = ApplicationParcDao.GetArticleBySerialNumberInDb(parcConn, article.SerialNumber, currentLinePartialReference);
                                        if (foundArticleList != null && foundArticleList.Count > 0)
                                        {
                                            Article newArticle = foundArticleList.First();
                                            if (newArticle != null && !string.IsNullOrEmpty(newArticle.PkId))
                                            {
                                                articleId = newArticle.PkId;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // creation de l'article
                                        if (!string.IsNullOrEmpty(article.Description))
                                        {
                                            // A new article is created only when none of the three
                                            // keys match and a description is present. The saved
                                            // id then drives the rate and inventory steps.
                                            articleId = ApplicationParcDao.SaveArticleInDb(parcConn, fkDALArticle);
                                        }
                                        else
                                        {
                                            // Err02 is written when the article is new but has no
                                            // description. The entry carries the error kind from
                                            // decoding the article part.
                                            string errorInformation = "Err02: ";
                                            errorInformation += " " + Strings.CANNOTCREATPART + " ";
                                            failedList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData() { LineNumber = line, DataInformation = errorInformation }, error));
                                        }
                                    }
                                    // creation de l'inventaire
                                    if (!string.IsNullOrEmpty(articleId))
                                    {
                                        // creation du rate
                                        if (fkDALRate != null)// la creation du rate peut se faire en dehors de l'existence d'un store
                                        {
                                            // A rate is added only when the article has no rate on
                                            // the same BeginDate, so existing rates are never
                                            // changed. The new rate covers a single day, because
                                            // EndDate equals BeginDate. Negative quantity and
                                            // price values are raised to 0; for example,
                                            // QuantityRate −3 is saved as 0.
                                            if (!ApplicationParcDao.IsExistingRateInDb(parcConn, articleId, fkDALRate.BeginDate)) // rate inexistant
                                            {
                                                // on creer le rate
                                                fkDALRate.ID_AffiliateTarget = articleId;
                                                fkDALRate.EndDate = fkDALRate.BeginDate;
                                                if (fkDALRate.QuantityRate < 0)
                                                {
                                                    fkDALRate.QuantityRate = 0;
                                                }
                                                if (fkDALRate.RateValue < 0)
                                                {
                                                    fkDALRate.RateValue = 0;
                                                }
                                                if (fkDALRate.PublicPrice < 0)
                                                {
                                                    fkDALRate.PublicPrice = 0;
                                                }
                                                if (fkDALRate.RatePrice < 0)
                                                {
                                                    fkDALRate.RatePrice = 0;
                                                }
                                                if (article != null && !string.IsNullOrEmpty(article.ID_F_Third)) 
                                                {
                                                    fkDALRate.ID_Third = article.ID_F_Third;
                                                }

                                                // The id returned by the save is kept on the rate
                                                // object.
                                                fkDALRate.PkId = ApplicationParcDao.SaveRateInDb(parcConn, fkDALRate);
                                            }
                                        }

                                        // creer l'inventaire si le magasin et l'inventaire ne sont pas null ( && inventory != null)
                                        if (!string.IsNullOrEmpty(inventoryId) 
                                            && fkDALInventory != null)
                                        {
                                            // on vérifie si la date de l'inventaire est correcte
                                            if (fkDALInventory.DateRefInventory.Ticks <= SL_ToolsSLV.Constants.EmptyValues.DATETIME.Ticks
                                                || fkDALInventory.DateRefInventory.Ticks >= dt2.Ticks) {
                                                fkDALInventory.DateRefInventory = importInventoryDate;
                                            }

                                            if (fkDALInventory.DateRefInventory.Ticks > SL_ToolsSLV.Constants.EmptyValues.DATETIME.Ticks
                                                && fkDALInventory.DateRefInventory.Ticks < dt2.Ticks
                                                && !string.IsNullOrEmpty(inventoryId)) {

                                                // The storage area comes from the ID_F_StorageAreas
                                                // column as a trimmed reference. It is resolved to
                                                // an id, and aStoreRef stays empty when the column
                                                // is blank.
                                                currentLineInventoryName = string.Empty;

                                                if (!string.IsNullOrEmpty(fkDALInventory.ID_F_StorageAreas)) {
                                                    currentLineInventoryName = fkDALInventory.ID_F_StorageAreas;
                                                    currentLineInventoryName = currentLineInventoryName.Trim();
                                                }

                                                aStoreRef = string.Empty;
                                                if (!string.IsNullOrEmpty(currentLineInventoryName)) {
                                                    aStoreRef = ApplicationParcDao.GetFStorageAreasIdByReference(parcConn, currentLineInventoryName);
                                                }

                                                // Looks for an existing inventory row by article,
                                                // store, reference date and storage area. An empty
                                                // PkId counts as not found.
                                                currentInventory = ApplicationParcDao.GetListInventoryByArticleIdAndStoreIdAndDateOfDb(parcConn, articleId, inventoryId, fkDALInventory.DateRefInventory, aStoreRef);
                                                if (currentInventory == null || string.IsNullOrEmpty(currentInventory.PkId))
                                                {
                                                    // on ajoute l'inventaire
                                                    fkDALInventory.ID_F_Article = articleId;
                                                    fkDALInventory.AuditTimeStamp = dt;
                                                    fkDALInventory.ID_F_Store = inventoryId;
                                                    if (fkDALInventory.Quantity < 0)
                                                        fkDALInventory.Quantity = 0;
                                                    fkDALInventory.StockQuantityBefore = 0;
                                                    fkDALInventory.ID_F_StorageAreas = aStoreRef;

                                                    ApplicationParcDao.SaveIInventoryOfDb(parcConn, fkDALInventory);
                                                }
                                                else
                                                {
                                                    // Existing rows change only when LineUpdate is set.
                                                    // Only the quantity is copied from the line, raised
                                                    // to 0 if negative, and saved through the converted
                                                    // object.
                                                    if (articleConfig.LineUpdate) {
                                                        // on met a jour l'inventaire
                                                        if (currentInventory != null && !string.IsNullOrEmpty(currentInventory.PkId))
                                                        {
                                                            currentInventory.Quantity = fkDALInventory.Quantity;
                                                            if (currentInventory.Quantity < 0)
                                                                currentInventory.Quantity = 0;

                                                            IInventory daInventory = ObjectConverter.GetOutObjectFromInObject<MisaFen.IObjects.IInventory, SoltaRix.Objects.Inventory>(currentInventory);
                                                            ApplicationParcDao.SaveIInventoryOfDb(parcConn, daInventory);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // l'article est invalide
                            else
                            {
                                // on ajoute l'erreur si le porblème ne vient pas du filtre
                                if (error != EImportExportError.NoError)
                                {
                                    // Err01 is written when the article part fails to decode with
                                    // an error. A line whose three keys are all empty but decodes
                                    // without error is skipped silently.
                                    string errorInformation = "Err01: ";
                                    errorInformation += " " + importInfo + " ";
                                    failedList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData() { LineNumber = line, DataInformation = errorInformation }, error));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception ends the whole import. Rows already saved stay in the database,
                // and the failures gathered so far are returned with an entry for the failing line.
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
                // The entry uses the line counter at the time of the exception, so it points to
                // the line being processed or to the header when the failure happens early.
                failedList.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData() { LineNumber = line, DataInformation = "Err03: " + exc.Message + " " }, EImportExportError.Other));
            }

            return failedList;
        }

        /// <summary>
        /// Writes one line per article in list order, after an optional header line. File.Create
        /// replaces any existing file at exportFile. Both header and lines are built from the same
        /// converted settings.
        /// </summary>
        private bool DoExportArticle(AppConnectionString parcConn, AppConnectionString dbConn, string exportFile, ArticleImportExport articleConfig, List<IArticle> articlelist)
        {
            bool ret = true;

            // The settings are converted once and reused for the header and every line.
            SL_Business.Objects.FkImportExportBase fkConfig = ObjectConverter.GetOutObjectFromInObject<SL_Business.Objects.FkImportExportBase, ArticleImportExport>(articleConfig);
            Article article = null;
            string lineToExport = string.Empty;

            try
            {
                using (System.IO.StreamWriter sWrite = new System.IO.StreamWriter(System.IO.File.Create(exportFile)))
                {
                    if (articleConfig.HaveHeader)
                    {
                        sWrite.WriteLine(DaImportExportTranslator.GetExportHeaderFromExportConfig(fkConfig));
                    }

                    articlelist.ForEach(currentArticle =>
                    {
                        // Each IArticle is converted to an Article before formatting, because the
                        // translator works on the business object. A null list throws inside the
                        // try, which makes the method return false.
                        lineToExport = DaImportExportTranslator.GetExportLineFromBusinessObject(currentArticle.GetOutObjectFromInObject<Article, IArticle>(), fkConfig);
                        sWrite.WriteLine(lineToExport);
                    });
                }
            }
            catch (Exception exc)
            {
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
                ret = false;
            }

            // Failures are logged and make this return false.
            return ret;
        }

        /// <summary>
        /// Builds the article part of a line. Column operations from the settings are applied to
        /// the fields, and then the translator maps them onto an Article and sets the error
        /// outputs. The rate and inventory versions below follow the same steps and receive the
        /// same fields list.
        /// </summary>
        private Article SetPropertiesInArticleDataObject(List<string> fields, ArticleImportExport config, out EImportExportError error, out string errorInfo)
        {
            // These defaults are overwritten by the translator call.
            error = EImportExportError.NoError;
            errorInfo = string.Empty;

            // The settings are converted to FkImportExportBase because both the operation step and
            // the translator take that type.
            SL_Business.Objects.FkImportExportBase configTest = ObjectConverter.GetOutObjectFromInObject<SL_Business.Objects.FkImportExportBase, ArticleImportExport>(config);

            if (configTest.ColumnsConfigurationList != null && configTest.ColumnsConfigurationList.Count > 0)
            {
                if (fields != null && fields.Count > 0)
                {
                    // Column operations run only when there are column settings and at least one
                    // field.
                    ManageFieldOperationFormat(configTest.ColumnsConfigurationList, fields);
                }
            }

            Article art;

            art = DaImportExportTranslator.GetBusinessObjectFromImportExport<Article>(configTest, fields, out error, out errorInfo);

            return art;
        }

        /// <summary>
        /// Builds the rate part of a line. Its error outputs are not used in error reports.
        /// </summary>
        private Rate SetPropertiesInRateDataObject(List<string> fields, ArticleImportExport config, out EImportExportError error, out string errorInfo)
        {
            error = EImportExportError.NoError;
            errorInfo = string.Empty;

            SL_Business.Objects.FkImportExportBase configTest = ObjectConverter.GetOutObjectFromInObject<SL_Business.Objects.FkImportExportBase, ArticleImportExport>(config);

            if (configTest.ColumnsConfigurationList != null && configTest.ColumnsConfigurationList.Count > 0)
            {
                if (fields != null && fields.Count > 0)
                {
                    ManageFieldOperationFormat(configTest.ColumnsConfigurationList, fields);
                }
            }

            Rate rate;

            rate = DaImportExportTranslator.GetBusinessObjectFromImportExport<Rate>(configTest, fields, out error, out errorInfo);

            return rate;
        }

        /// <summary>
        /// Builds the inventory part of a line. It may carry a storage area reference in
        /// ID_F_StorageAreas, which is resolved during import.
        /// </summary>
        private Inventory SetPropertiesInInventoryDataObject(List<string> fields, ArticleImportExport config, out EImportExportError error, out string errorInfo)
        {
            error = EImportExportError.NoError;
            errorInfo = string.Empty;

            SL_Business.Objects.FkImportExportBase configTest = ObjectConverter.GetOutObjectFromInObject<SL_Business.Objects.FkImportExportBase, ArticleImportExport>(config);

            if (configTest.ColumnsConfigurationList != null && configTest.ColumnsConfigurationList.Count > 0)
            {
                if (fields != null && fields.Count > 0)
                {
                    ManageFieldOperationFormat(configTest.ColumnsConfigurationList, fields);
                }
            }

            Inventory inventory;

            inventory = DaImportExportTranslator.GetBusinessObjectFromImportExport<Inventory>(configTest, fields, out error, out errorInfo);

            return inventory;
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Lists the Third settings files in a folder. The search pattern is built from
        /// CONFIGURATION_FILE_PATH: a value of the form name.ext becomes name*.ext. A missing
        /// folder gives an empty list.
        /// </summary>
        public List<ThirdImportExport> GetAllImportExportThirdConfigurationFile(string directory)
        {
            string[] strListDirSplitted = ThirdImportExport.CONFIGURATION_FILE_PATH.Split(new char[1] { '.' });
            string searchFilter = string.Empty;

            string[] configFileList = null;
            // nbFile first holds the part count and is replaced by the file count once the folder
            // is read. The loop runs only when the folder exists.
            int nbFile = strListDirSplitted.Count();

            if (strListDirSplitted != null
                && nbFile > 1)
            {
                searchFilter = strListDirSplitted[0] + "*." + strListDirSplitted[1];
            }

            if (System.IO.Directory.Exists(directory))
            {
                configFileList = System.IO.Directory.GetFiles(directory, searchFilter);
                nbFile = configFileList.Count();
            }

            List<ThirdImportExport> configList = new List<ThirdImportExport>();

            if (configFileList != null)
            {
                int i = 0;
                SL_Business.Objects.FkImportExportBase fkConfig = null;
                ThirdImportExport currentThirdConfig = null;
                object objectDeclared = null;
                while (i < nbFile)
                {
                    fkConfig = null;
                    objectDeclared = null;
                    fkConfig = new SL_Business.Objects.FkImportExportBase();
                    objectDeclared = fkConfig;
                    // A file that does not load as FkImportExportBase is skipped, so the list
                    // holds only readable settings.
                    XMLManagerTool.ReadXML(configFileList[i], ref objectDeclared, typeof(SL_Business.Objects.FkImportExportBase));

                    if (objectDeclared != null && objectDeclared is SL_Business.Objects.FkImportExportBase)
                    {
                        fkConfig = (SL_Business.Objects.FkImportExportBase)objectDeclared;
                        // Only the bare file name is kept, so a later save without an explicit
                        // path writes back into the given folder under the same name.
                        fkConfig.FileName = System.IO.Path.GetFileName(configFileList[i]);
                        currentThirdConfig = ObjectConverter.GetOutObjectFromInObject<ThirdImportExport, SL_Business.Objects.FkImportExportBase>(fkConfig);
                        currentThirdConfig.InitThirdImportExport();
                        configList.Add(currentThirdConfig);
                    }

                    i++;
                }
            }

            return configList;
        }

        /// <summary>
        /// Loads Third import settings from an XML file and runs the import when both files exist.
        /// The settings must have DbVersion 1, at least one column, Import mode and the Third
        /// object type.
        /// </summary>
        public bool ImportThirdFromFile(AppConnectionString parcConn, AppConnectionString dbConn, string configFile, string importFile, string directory)
        {
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> failedList = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();

            object objDeclared = null;
            ThirdImportExport thirdConfig = null;

            try
            {
                if (System.IO.File.Exists(configFile) 
                    && System.IO.File.Exists(importFile)) 
                {
                    thirdConfig = new ThirdImportExport();
                    objDeclared = thirdConfig;
                    // The file is read as FkImportExportBase and then converted, so only fields of
                    // that type are taken from the XML.
                    XMLManagerTool.ReadXML(configFile, ref objDeclared, typeof(SL_Business.Objects.FkImportExportBase));
                    if (objDeclared != null && objDeclared is SL_Business.Objects.FkImportExportBase)
                    {
                        thirdConfig = ObjectConverter.GetOutObjectFromInObject<ThirdImportExport, SL_Business.Objects.FkImportExportBase>((SL_Business.Objects.FkImportExportBase)objDeclared);
                        thirdConfig.InitThirdImportExport();

                        if (thirdConfig.DbVersion == 1
                            && thirdConfig.ColumnsConfigurationList != null 
                            && thirdConfig.ColumnsConfigurationList.Count > 0
                            && thirdConfig.Mode == (int)EImportExportFileMode.Import
                            && thirdConfig.ObjectTypeId == (int)EImportExportObjectType.Third)
                        {
                            // Only a non-empty failure list is written out. The error file goes
                            // into the given folder under ERROR_FILE_PATH.
                            failedList = DoImportThirdFile(parcConn, dbConn, importFile, thirdConfig);
                            if (failedList != null && failedList.Count > 0)
                            {
                                string failedFile = System.IO.Path.Combine(directory, ThirdImportExport.ERROR_FILE_PATH);
                                WriteLinesFailedInFile(failedList, failedFile);
                                // false means that some lines failed and were written to the
                                // error file, or that an exception occurred. Missing files and
                                // invalid settings still return true.
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same import as ImportThirdFromFile, but it uses settings already in memory and does not
        /// check Mode. A null config or a missing import file returns true.
        /// </summary>
        public bool ImportThirdFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, ThirdImportExport thirdConfig, string importFile, string directory)
        {
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> failedList = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            
            try
            {
                if (thirdConfig != null && System.IO.File.Exists(importFile))
                {
                    if (thirdConfig.DbVersion == 1
                        && thirdConfig.ColumnsConfigurationList != null 
                        && thirdConfig.ColumnsConfigurationList.Count > 0
                        && thirdConfig.ObjectTypeId == (int)EImportExportObjectType.Third)
                    {
                        failedList = DoImportThirdFile(parcConn, dbConn, importFile, thirdConfig);
                        if (failedList != null && failedList.Count > 0)
                        {
                            string failedFile = System.IO.Path.Combine(directory, ThirdImportExport.ERROR_FILE_PATH);
                            WriteLinesFailedInFile(failedList, failedFile);
                            // false means failed lines were written to the error file.
                            return false;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the result of DoExportThird. It returns false when the settings are null, fail
        /// the DbVersion, column or object type checks, or when an exception is thrown.
        /// </summary>
        public bool ExportThirdFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, ThirdImportExport thirdConfig, string exportFile, List<IThird> thirdList)
        {
            bool ret = false;

            try
            {
                if (thirdConfig != null)
                {
                    if (thirdConfig.DbVersion == 1
                        && thirdConfig.ColumnsConfigurationList != null
                        && thirdConfig.ColumnsConfigurationList.Count > 0
                        && thirdConfig.ObjectTypeId == (int)EImportExportObjectType.Third)
                    {
                        ret = DoExportThird(parcConn, dbConn, exportFile, thirdConfig, thirdList);
                    }
                }
            }
            catch (Exception exc)
            {
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
            }

            return ret;
        }

        /// <summary>
        /// Saves Third settings as XML. The target path is pathFilename when given, otherwise the
        /// folder joined with the settings' FileName, or with GetNextFilename when FileName is
        /// empty.
        /// </summary>
        public string SaveImportThirdConfigurationFile(ThirdImportExport thirdConfig, string directory, string pathFilename)
        {
            string filename = string.Empty;
            string fullName = string.Empty;
            SL_Business.Objects.FkImportExportBase fkConfig = null;

            try
            {
                if (thirdConfig != null)
                {
                    if (!string.IsNullOrEmpty(pathFilename))
                    {
                        fullName = pathFilename;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(thirdConfig.FileName))
                        {
                            filename = thirdConfig.FileName;
                        }
                        else
                        {
                            filename = GetNextFilename(directory, ThirdImportExport.CONFIGURATION_FILE_PATH);
                        }

                        fullName = System.IO.Path.Combine(directory, filename);
                    }

                    // The settings are stored as FkImportExportBase, the same type the read
                    // methods expect.
                    fkConfig = ObjectConverter.GetOutObjectFromInObject<SL_Business.Objects.FkImportExportBase, ThirdImportExport>(thirdConfig);
                    if (fkConfig != null)
                    {
                        object objDeclared = fkConfig;
                        XMLManagerTool.WriteXML(fullName, objDeclared, fkConfig.GetType());
                        // Returns the full path written, or an empty string when the settings are
                        // null or cannot be converted. If WriteXML throws, an empty string is
                        // returned.
                        filename = fullName;
                    }
                    else
                    {
                        filename = string.Empty;
                    }
                }
            }
            catch (Exception exc)
            {
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
                filename = string.Empty;
            }

            return filename;
        }

        /// <summary>
        /// Returns whether the file existed before the delete. Exceptions from File.Delete are not
        /// caught here and reach the caller.
        /// </summary>
        public bool DeleteImportThirdConfigurationFile(string fileName, string directory)
        {
            bool ret = false;

            string fullFileName = System.IO.Path.Combine(directory, fileName);
            ret = System.IO.File.Exists(fullFileName);
            if (ret)
            {
                System.IO.File.Delete(fullFileName);
            }

            return ret;
        }

        /// <summary>
        /// Delegates to FkBusinessObjectDao for the Third type. The result is whatever that call
        /// returns for the name.
        /// </summary>
        public Type GetTypeOfThirdProperty(string propertyName)
        {
            Type tp = FkBusinessObjectDao.GetTypeOfProperty<Third>(propertyName);

            return tp;
        }
        #endregion
    }
}
