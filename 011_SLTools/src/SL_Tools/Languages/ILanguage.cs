/*
 * A serializable language entry whose four data members raise change notifications through
 * ObservableBase when set, so bound controls refresh. The 16x16 flag image is not stored; it is
 * looked up from the language ID through CountryTools each time it is read.
 */
using System.Windows;
using System.Security.Permissions;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

using System.Runtime.Serialization;
using SL_Tools.Countries;

namespace SL_Tools.Languages
{
    /// <summary>
    /// The explicit contract namespace and name set the serialized identity, so it stays the same
    /// if the class is renamed.
    /// </summary>
    [DataContract(
        Namespace = "ZalveVex.Languages", Name = "ILanguage"
    )]
    public class ILanguage : ObservableBase
    {
        #region Variables
            private string _UserLanguage = string.Empty;
            private string _CultureLanguage = string.Empty;
            private byte _IDLanguage = 0;
            private bool _IsSelected = false;
        #endregion

        #region Public Properties
            [DataMember]
            public string UserLanguage
            {
                get { return _UserLanguage; }
                set
                {
                    _UserLanguage = value;
                    // The notification fires on every assignment, even when the new value equals
                    // the old one.
                    this.RaisePropertyChanged(p => p.UserLanguage);
                }
            }
            [DataMember]
            public string CultureLanguage
            {
                get { return _CultureLanguage; }
                set
                {
                    _CultureLanguage = value;
                    this.RaisePropertyChanged(p => p.CultureLanguage);
                }
            }

            [DataMember]
            public byte IDLanguage
            {
                get { return _IDLanguage; }
                set
                {
                    _IDLanguage = value;
                    // Only IDLanguage is announced here, although LanguageFlag16_16 reads it.
                    this.RaisePropertyChanged(p => p.IDLanguage);
                }
            }
            [DataMember]
            public bool IsSelected
            {
                get { return _IsSelected; }
                set
                {
                    _IsSelected = value;
                    this.RaisePropertyChanged(p => p.IsSelected);
                }
            }
            /// <summary>
            /// Having no DataMember, this is left out of serialization and is recomputed on every
            /// get.
            /// </summary>
            public BitmapSource LanguageFlag16_16
            {
                get { return CountryTools.GetLanguageCountryFlag(IDLanguage, true); }
            }
        #endregion
    }
}
