/*
 * Pairs an ECountries value with a display name looked up through CountryTools, and builds
 * name-sorted lists of these pairs from the general country set and from the wage country set.
 */
using SL_ToolsSLV.Countries;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace SL_Tools.Countries
{
    public class CountryNames
    {
        #region fields

        private ECountries id;
        private string countryName;

        #endregion

        #region properties

        public string CountryName
        {
            get { return countryName; }
            set { countryName = value; }
        }

        public ECountries Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Returns the property names as strings, for code that refers to Id and CountryName by
        /// name; each must be kept in step with its property identifier.
        /// </summary>
        public static string IdPropertyName
        {
            get { return "Id"; }
        }

        public static string CountryNamePropertyName
        {
            get { return "CountryName"; }
        }

        /// <summary>
        /// Each read builds a fresh list from CountryTools.CountryList and sorts it by display name
        /// with String.CompareTo, which uses the current culture, so repeated reads return separate
        /// lists.
        /// </summary>
        public static List<CountryNames> DefaultList
        {
            get
            {
                List<CountryNames> returnList = new List<CountryNames>();

                foreach (ECountries countryEnum in CountryTools.CountryList)
                {
                    returnList.Add(new CountryNames(countryEnum));
                }

                returnList.Sort(delegate(CountryNames x, CountryNames y) { return x.CountryName.CompareTo(y.CountryName); });

                return returnList;
            }
        }

        /// <summary>
        /// Works like DefaultList, but the source set is CountryTools.CountryWageList.
        /// </summary>
        public static List<CountryNames> DefaultListWage
        {
            get
            {
                List<CountryNames> returnList = new List<CountryNames>();

                foreach (ECountries countryEnum in CountryTools.CountryWageList)
                {
                    returnList.Add(new CountryNames(countryEnum));
                }

                returnList.Sort(delegate(CountryNames x, CountryNames y) { return x.CountryName.CompareTo(y.CountryName); });

                return returnList;
            }
        }

        #endregion

        #region constructors

        /// <summary>
        /// The name is resolved only once, here; setting Id later does not update CountryName.
        /// </summary>
        public CountryNames(ECountries id)
        {
            this.id = id;
            countryName = CountryTools.GetCountryNameByEnum(id);
        }

        #endregion
    }
}
