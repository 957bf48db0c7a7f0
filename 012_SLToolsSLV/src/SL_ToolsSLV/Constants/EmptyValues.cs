/*
 * Supplies sentinel values for database nulls in each common type, exposed as static read-only
 * properties so callers compare against them instead of against null.
 */
using System;

namespace SL_ToolsSLV.Constants
{
	public class EmptyValues
	{
        #region DB Null Values

        public static short INT16
        {
            get { return short.MinValue; }
        }

        public static int INT32
        {
            get { return int.MinValue; }
        }

        public static long INT64
        {
            get { return long.MinValue; }
        }

        public static double DOUBLE
        {
            get { return double.MinValue; }
        }

        public static string STRING
        {
            get { return string.Empty; }
        }

        public static string STRING_TO_NULL
        {
            get { return "STRING_TO_NULL"; }
        }

        /// <summary>
        /// DATETIME and DATETIME_TO_NULL return different values, so a test against one never
        /// matches the other.
        /// </summary>
        public static DateTime DATETIME
        {
            get { return new DateTime(1900, 1, 1); }
        }

        public static DateTime DATETIMEMAX
        {
            get { return new DateTime(2200, 1, 1); }
        }

        public static DateTime DATETIME_TO_NULL
        {
            get { return DateTime.MinValue; }
        }

        /// <summary>
        /// BYTE and BOOLEAN equal their type defaults, so a stored zero or false cannot be told
        /// apart from the sentinel.
        /// </summary>
        public static byte BYTE
        {
            get { return 0; }
        }

        public static bool BOOLEAN
        {
            get { return false; }
        }

        public static byte[] BYTE_TABLE
        {
            get
            {
                // A new one-element array is built on every get, so each caller gets its own array
                // and two reads are never the same reference.
                return new byte[1];
            }
        }

        public static float FLOAT
        {
            get { return float.MinValue; }
        }

        #endregion DB Null Values


        #region Constructeur

        /// <summary>
        /// All members are static and InitEmptyValues is empty, so an instance carries no state.
        /// </summary>
        public EmptyValues()
        {
            InitEmptyValues();
        }

        /// <summary>
        /// Initialisation des valeurs de la classe
        /// </summary>
        public void InitEmptyValues()
        {
         
        }
        #endregion Constructeur



    }
}
