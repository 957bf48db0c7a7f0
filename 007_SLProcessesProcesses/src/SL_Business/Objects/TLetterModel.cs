using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Modèle de courrier (table T_LetterModel) : titre, en-tête, pied de page, images, code du rapport (mêmes noms que ITLetterModel).
    /// </summary>
    public class TLetterModel : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _LM_Title = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string LM_Title
        {
            get { return _LM_Title; }
            set { _LM_Title = value; }
        }

        private string _LM_Header = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string LM_Header
        {
            get { return _LM_Header; }
            set { _LM_Header = value; }
        }

        private string _LM_Footer = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string LM_Footer
        {
            get { return _LM_Footer; }
            set { _LM_Footer = value; }
        }

        private byte _Language = 0;
        public byte Language
        {
            get { return _Language; }
            set { _Language = value; }
        }

        private byte _CodeId = 0;
        public byte CodeId
        {
            get { return _CodeId; }
            set { _CodeId = value; }
        }

        private bool _ShowSoftwareFooter = false;
        public bool ShowSoftwareFooter
        {
            get { return _ShowSoftwareFooter; }
            set { _ShowSoftwareFooter = value; }
        }

        private bool _ShowRecordInfo = false;
        public bool ShowRecordInfo
        {
            get { return _ShowRecordInfo; }
            set { _ShowRecordInfo = value; }
        }

        private string _ReportCode = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ReportCode
        {
            get { return _ReportCode; }
            set { _ReportCode = value; }
        }

        private byte[] _HeaderImage = null;
        public byte[] HeaderImage
        {
            get { return _HeaderImage; }
            set { _HeaderImage = value; }
        }

        private byte[] _FooterImage = null;
        public byte[] FooterImage
        {
            get { return _FooterImage; }
            set { _FooterImage = value; }
        }

        private double _HImageTop = 0;
        public double HImageTop
        {
            get { return _HImageTop; }
            set { _HImageTop = value; }
        }

        private double _HImageLeft = 0;
        public double HImageLeft
        {
            get { return _HImageLeft; }
            set { _HImageLeft = value; }
        }

        private double _HImageWidth = 0;
        public double HImageWidth
        {
            get { return _HImageWidth; }
            set { _HImageWidth = value; }
        }

        private double _HImageHeight = 0;
        public double HImageHeight
        {
            get { return _HImageHeight; }
            set { _HImageHeight = value; }
        }

        private double _FImageTop = 0;
        public double FImageTop
        {
            get { return _FImageTop; }
            set { _FImageTop = value; }
        }

        private double _FImageLeft = 0;
        public double FImageLeft
        {
            get { return _FImageLeft; }
            set { _FImageLeft = value; }
        }

        private double _FImageWidth = 0;
        public double FImageWidth
        {
            get { return _FImageWidth; }
            set { _FImageWidth = value; }
        }

        private double _FImageHeight = 0;
        public double FImageHeight
        {
            get { return _FImageHeight; }
            set { _FImageHeight = value; }
        }
        #endregion

        #region 3) Init and free object
        public TLetterModel() :
            base()
        {
            InitTLetterModel();
        }

        public void InitTLetterModel()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                LM_TitleTsl,
                LM_HeaderTsl,
                LM_FooterTsl,
                LanguageTsl,
                CodeIdTsl,
                ShowSoftwareFooterTsl,
                ShowRecordInfoTsl,
                ReportCodeTsl,
                HeaderImageTsl,
                FooterImageTsl,
                HImageTopTsl,
                HImageLeftTsl,
                HImageWidthTsl,
                HImageHeightTsl,
                FImageTopTsl,
                FImageLeftTsl,
                FImageWidthTsl,
                FImageHeightTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "T_LetterModel";
        private const string PrimaryKeyColumn = "PK_TLM";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string LM_TitleFullStr = DatatableName + ".LM_Title";
        public static readonly string LM_HeaderFullStr = DatatableName + ".LM_Header";
        public static readonly string LM_FooterFullStr = DatatableName + ".LM_Footer";
        public static readonly string LanguageFullStr = DatatableName + ".Language";
        public static readonly string CodeIdFullStr = DatatableName + ".CodeId";
        public static readonly string ShowSoftwareFooterFullStr = DatatableName + ".ShowSoftwareFooter";
        public static readonly string ShowRecordInfoFullStr = DatatableName + ".ShowRecordInfo";
        public static readonly string ReportCodeFullStr = DatatableName + ".ReportCode";
        public static readonly string HeaderImageFullStr = DatatableName + ".HeaderImage";
        public static readonly string FooterImageFullStr = DatatableName + ".FooterImage";
        public static readonly string HImageTopFullStr = DatatableName + ".HImageTop";
        public static readonly string HImageLeftFullStr = DatatableName + ".HImageLeft";
        public static readonly string HImageWidthFullStr = DatatableName + ".HImageWidth";
        public static readonly string HImageHeightFullStr = DatatableName + ".HImageHeight";
        public static readonly string FImageTopFullStr = DatatableName + ".FImageTop";
        public static readonly string FImageLeftFullStr = DatatableName + ".FImageLeft";
        public static readonly string FImageWidthFullStr = DatatableName + ".FImageWidth";
        public static readonly string FImageHeightFullStr = DatatableName + ".FImageHeight";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            LM_TitleFullStr,
            LM_HeaderFullStr,
            LM_FooterFullStr,
            LanguageFullStr,
            CodeIdFullStr,
            ShowSoftwareFooterFullStr,
            ShowRecordInfoFullStr,
            ReportCodeFullStr,
            HeaderImageFullStr,
            FooterImageFullStr,
            HImageTopFullStr,
            HImageLeftFullStr,
            HImageWidthFullStr,
            HImageHeightFullStr,
            FImageTopFullStr,
            FImageLeftFullStr,
            FImageWidthFullStr,
            FImageHeightFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string LM_TitleTsl = "LM_Title";
        public static readonly string LM_HeaderTsl = "LM_Header";
        public static readonly string LM_FooterTsl = "LM_Footer";
        public static readonly string LanguageTsl = "Language";
        public static readonly string CodeIdTsl = "CodeId";
        public static readonly string ShowSoftwareFooterTsl = "ShowSoftwareFooter";
        public static readonly string ShowRecordInfoTsl = "ShowRecordInfo";
        public static readonly string ReportCodeTsl = "ReportCode";
        public static readonly string HeaderImageTsl = "HeaderImage";
        public static readonly string FooterImageTsl = "FooterImage";
        public static readonly string HImageTopTsl = "HImageTop";
        public static readonly string HImageLeftTsl = "HImageLeft";
        public static readonly string HImageWidthTsl = "HImageWidth";
        public static readonly string HImageHeightTsl = "HImageHeight";
        public static readonly string FImageTopTsl = "FImageTop";
        public static readonly string FImageLeftTsl = "FImageLeft";
        public static readonly string FImageWidthTsl = "FImageWidth";
        public static readonly string FImageHeightTsl = "FImageHeight";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            LM_TitleTsl,
            LM_HeaderTsl,
            LM_FooterTsl,
            LanguageTsl,
            CodeIdTsl,
            ShowSoftwareFooterTsl,
            ShowRecordInfoTsl,
            ReportCodeTsl,
            HeaderImageTsl,
            FooterImageTsl,
            HImageTopTsl,
            HImageLeftTsl,
            HImageWidthTsl,
            HImageHeightTsl,
            FImageTopTsl,
            FImageLeftTsl,
            FImageWidthTsl,
            FImageHeightTsl
        };
        #endregion
        #endregion
    }
}
#endregion
