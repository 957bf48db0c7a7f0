/*
 * Loads rows from XML files into database tables through ADO.NET. For each requested table it
 * opens a connection, reads the table's current rows into a DataSet, merges the file's XML into
 * that DataSet, and lets a command builder write the changes back. The connection, adapter,
 * command builder and DataSet are instance fields shared across these steps, so ConnecToDB must
 * run before FillDataSet, and FillDataSet before the XML is read and the adapter updated. The
 * connection is closed and cleared when UpdateTableFromXmlFile ends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using Solid.Tools.Logs;
using Languages;

namespace SL_DAL
{
    public class TableXMLTable
    {
        public static TableXMLTable defaultInstance;
        /// <summary>
        /// Created lazily on first read; the setter lets callers replace the shared instance.
        /// </summary>
        public static TableXMLTable DefaultInstance
        {
            get
            {

                if (defaultInstance == null)
                    defaultInstance = new TableXMLTable();

                return defaultInstance;
            }
            set
            {
                defaultInstance = value;
            }
        }

        /// <summary>The provider registered under the code's SQL Server provider name (DbProviderFactories).</summary>
        private static DbProviderFactory Factory => DbProviderFactories.GetFactory(SL_ToolsSLV.Constants.Constants.SQLSERVER_DBPROVIDER_FACTORY);

        private string connectionString = string.Empty;
        private DbConnection sqlConnection = null;
        private DbDataAdapter sqlDataAdapter = null;
        private DbCommandBuilder sqlCommandBuilder = null;
        private DataSet dataSet = new DataSet();

        public TableXMLTable()
        {

        }

        /// <summary>
        /// Returns true only when every listed table had its file; a missing file is logged and
        /// skipped, and later tables still load. Any other failure, including a table name missing
        /// from dicTablesFileNames, is logged and rethrown. An empty list returns false without
        /// connecting.
        /// </summary>
        public bool UpdateTableFromXmlFile(string connectionString, List<string> listOfTables, Dictionary<string, string> dicTablesFileNames, string pathScripts)
        {
            bool ret = false;
            DbConnection sqlConnectionForDeleteAll = Factory.CreateConnection();
            string filename = string.Empty;

            try
            {
                if (listOfTables.Count > 0)
                {
                    this.connectionString = connectionString;
                    ConnecToDB();
                    ret = true;
                    foreach (string nameTable in listOfTables)
                    {
                        // Example: pathScripts "scripts" and file name "a.xml" give scripts/a.xml
                        // on Unix or scripts\a.xml on Windows.
                        filename = pathScripts + Path.DirectorySeparatorChar + dicTablesFileNames[nameTable];
                        if (File.Exists(filename))
                        {
                            FillDataSetFromXmlFile(nameTable, filename);
                        }
                        else
                        {
                            ret = false;
                            LogsTool.New("UpdateTableFromXmlFile " + Strings.FILENOTFOUND + " : " + filename + " !", true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + "\nFilename=" + filename + "\n " + ex.StackTrace);
                throw ex;
            }
            finally
            {
                // Clearing the field makes the next call build a fresh connection.
                if (sqlConnection != null)
                {
                    if (sqlConnection.State == ConnectionState.Open)
                    {
                        sqlConnection.Close();
                    }
                    sqlConnection = null;
                }
            }
            return ret;
        }


        /// <summary>
        /// An already open connection is replaced by a new one built from the stored connection
        /// string before opening, so each call ends with a freshly opened connection.
        /// </summary>
        private void ConnecToDB()
        {
            try
            {
                if (sqlConnection == null)
                {
                    sqlConnection = Factory.CreateConnection();
                    sqlConnection.ConnectionString = connectionString;
                }

                if (sqlConnection.State == ConnectionState.Open)
                {
                    sqlConnection.Close();
                    sqlConnection = Factory.CreateConnection();
                    sqlConnection.ConnectionString = connectionString;
                }
                sqlConnection.Open();
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }

        private void FillDataSet(string tableName)
        {
            try
            {
                this.sqlDataAdapter = Factory.CreateDataAdapter();
                this.sqlDataAdapter.SelectCommand = this.sqlConnection.CreateCommand();
                // The table name is concatenated into the SQL as given. Each call starts a new
                // DataSet, Fill names the loaded table "Table", and the command builder derives
                // insert, update and delete commands from this select.
                this.sqlDataAdapter.SelectCommand.CommandText = "Select * From " + tableName;
                this.sqlCommandBuilder = Factory.CreateCommandBuilder();
                this.sqlCommandBuilder.DataAdapter = this.sqlDataAdapter;
                this.dataSet = new DataSet();
                this.sqlDataAdapter.Fill(this.dataSet);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);

                throw ex;

            }
        }

        private void FillDataSetFromXmlFile(string tableName, string filename)
        {
            try
            {
                FillDataSet(tableName);
                // ReadXml merges the file into the loaded DataSet; Update then writes the changed
                // rows through the builder's commands, so rows read in as new are inserted.
                this.dataSet.ReadXml(filename);
                this.sqlDataAdapter.Update(this.dataSet);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }
    }
}
