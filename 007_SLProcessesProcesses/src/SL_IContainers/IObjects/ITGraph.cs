using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Graphique échangé par les services (copie de SL_Business.Objects.TGraph).
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "ITGraph")]
    public class ITGraph
    {
        string p_PkId;
        [DataMember]
        public string PkId { get { return p_PkId; } set { p_PkId = value; } }

        string p_Title;
        [DataMember]
        public string Title { get { return p_Title; } set { p_Title = value; } }

        string p_AxisXText;
        [DataMember]
        public string AxisXText { get { return p_AxisXText; } set { p_AxisXText = value; } }

        string p_AxisYText;
        [DataMember]
        public string AxisYText { get { return p_AxisYText; } set { p_AxisYText = value; } }

        string p_SecondAxisYText;
        [DataMember]
        public string SecondAxisYText { get { return p_SecondAxisYText; } set { p_SecondAxisYText = value; } }

        string p_AxisXCompass;
        [DataMember]
        public string AxisXCompass { get { return p_AxisXCompass; } set { p_AxisXCompass = value; } }

        string p_AxisYCompass;
        [DataMember]
        public string AxisYCompass { get { return p_AxisYCompass; } set { p_AxisYCompass = value; } }

        byte p_GraphType;
        [DataMember]
        public byte GraphType { get { return p_GraphType; } set { p_GraphType = value; } }

        string p_AxisXDataType;
        [DataMember]
        public string AxisXDataType { get { return p_AxisXDataType; } set { p_AxisXDataType = value; } }

        string p_AxisYDataType;
        [DataMember]
        public string AxisYDataType { get { return p_AxisYDataType; } set { p_AxisYDataType = value; } }

        int p_SeriesCount;
        [DataMember]
        public int SeriesCount { get { return p_SeriesCount; } set { p_SeriesCount = value; } }

        byte[] p_SeriesSymbolStyle;
        [DataMember]
        public byte[] SeriesSymbolStyle { get { return p_SeriesSymbolStyle; } set { p_SeriesSymbolStyle = value; } }

        byte[] p_SeriesLineStyle;
        [DataMember]
        public byte[] SeriesLineStyle { get { return p_SeriesLineStyle; } set { p_SeriesLineStyle = value; } }

        byte p_Famille;
        [DataMember]
        public byte Famille { get { return p_Famille; } set { p_Famille = value; } }

        byte p_SousFamille;
        [DataMember]
        public byte SousFamille { get { return p_SousFamille; } set { p_SousFamille = value; } }

        byte p_NationNumeric;
        [DataMember]
        public byte NationNumeric { get { return p_NationNumeric; } set { p_NationNumeric = value; } }

        string p_Name;
        [DataMember]
        public string Name { get { return p_Name; } set { p_Name = value; } }

        string p_ID_F_ParamUser;
        [DataMember]
        public string ID_F_ParamUser { get { return p_ID_F_ParamUser; } set { p_ID_F_ParamUser = value; } }

        int p_RecordLimit;
        [DataMember]
        public int RecordLimit { get { return p_RecordLimit; } set { p_RecordLimit = value; } }

        string p_Description;
        [DataMember]
        public string Description { get { return p_Description; } set { p_Description = value; } }

        bool p_PeriodUsed;
        [DataMember]
        public bool PeriodUsed { get { return p_PeriodUsed; } set { p_PeriodUsed = value; } }

        byte p_PeriodTypeSelect;
        [DataMember]
        public byte PeriodTypeSelect { get { return p_PeriodTypeSelect; } set { p_PeriodTypeSelect = value; } }

        byte p_PeriodSizeSelect;
        [DataMember]
        public byte PeriodSizeSelect { get { return p_PeriodSizeSelect; } set { p_PeriodSizeSelect = value; } }

        byte p_PeriodTimePosition;
        [DataMember]
        public byte PeriodTimePosition { get { return p_PeriodTimePosition; } set { p_PeriodTimePosition = value; } }

        DateTime p_PeriodBegin;
        [DataMember]
        public DateTime PeriodBegin { get { return p_PeriodBegin; } set { p_PeriodBegin = value; } }

        DateTime p_PeriodEnd;
        [DataMember]
        public DateTime PeriodEnd { get { return p_PeriodEnd; } set { p_PeriodEnd = value; } }

        int p_ID_Graph;
        [DataMember]
        public int ID_Graph { get { return p_ID_Graph; } set { p_ID_Graph = value; } }

        string p_HideSeries;
        [DataMember]
        public string HideSeries { get { return p_HideSeries; } set { p_HideSeries = value; } }

        bool p_IsParcGraph;
        [DataMember]
        public bool IsParcGraph { get { return p_IsParcGraph; } set { p_IsParcGraph = value; } }

        string p_SubTitle;
        [DataMember]
        public string SubTitle { get { return p_SubTitle; } set { p_SubTitle = value; } }

        string p_SeriesColumnTitle;
        [DataMember]
        public string SeriesColumnTitle { get { return p_SeriesColumnTitle; } set { p_SeriesColumnTitle = value; } }

        string p_CategoryColumnTitle;
        [DataMember]
        public string CategoryColumnTitle { get { return p_CategoryColumnTitle; } set { p_CategoryColumnTitle = value; } }

        string p_DatasColumnTitle;
        [DataMember]
        public string DatasColumnTitle { get { return p_DatasColumnTitle; } set { p_DatasColumnTitle = value; } }

        bool p_SeriesByGroup;
        [DataMember]
        public bool SeriesByGroup { get { return p_SeriesByGroup; } set { p_SeriesByGroup = value; } }

        bool p_ShowPeriodTreatment;
        [DataMember]
        public bool ShowPeriodTreatment { get { return p_ShowPeriodTreatment; } set { p_ShowPeriodTreatment = value; } }

        bool p_ShowMajorGridLinesX;
        [DataMember]
        public bool ShowMajorGridLinesX { get { return p_ShowMajorGridLinesX; } set { p_ShowMajorGridLinesX = value; } }

        bool p_ShowMajorGridLinesY;
        [DataMember]
        public bool ShowMajorGridLinesY { get { return p_ShowMajorGridLinesY; } set { p_ShowMajorGridLinesY = value; } }

        byte p_LegendVisibility;
        [DataMember]
        public byte LegendVisibility { get { return p_LegendVisibility; } set { p_LegendVisibility = value; } }

        bool p_ShowPointLabel;
        [DataMember]
        public bool ShowPointLabel { get { return p_ShowPointLabel; } set { p_ShowPointLabel = value; } }

        string p_DatasFields;
        [DataMember]
        public string DatasFields { get { return p_DatasFields; } set { p_DatasFields = value; } }

        string p_SeriesFields;
        [DataMember]
        public string SeriesFields { get { return p_SeriesFields; } set { p_SeriesFields = value; } }

        string p_CategoryFields;
        [DataMember]
        public string CategoryFields { get { return p_CategoryFields; } set { p_CategoryFields = value; } }

        bool p_ShowDataTables;
        [DataMember]
        public bool ShowDataTables { get { return p_ShowDataTables; } set { p_ShowDataTables = value; } }

        bool p_Landscape;
        [DataMember]
        public bool Landscape { get { return p_Landscape; } set { p_Landscape = value; } }

        string p_ReportListCode;
        [DataMember]
        public string ReportListCode { get { return p_ReportListCode; } set { p_ReportListCode = value; } }

        bool p_Is3DView;
        [DataMember]
        public bool Is3DView { get { return p_Is3DView; } set { p_Is3DView = value; } }

        bool p_ShowIndicator;
        [DataMember]
        public bool ShowIndicator { get { return p_ShowIndicator; } set { p_ShowIndicator = value; } }

        bool p_ShowAverageLine;
        [DataMember]
        public bool ShowAverageLine { get { return p_ShowAverageLine; } set { p_ShowAverageLine = value; } }

        byte p_SeriesDataByRowColAuto;
        [DataMember]
        public byte SeriesDataByRowColAuto { get { return p_SeriesDataByRowColAuto; } set { p_SeriesDataByRowColAuto = value; } }

        string p_ID_F_GroupUsers;
        [DataMember]
        public string ID_F_GroupUsers { get { return p_ID_F_GroupUsers; } set { p_ID_F_GroupUsers = value; } }
    }
}
