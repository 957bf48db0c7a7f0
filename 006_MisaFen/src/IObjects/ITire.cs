/*
 * Describes a tire as a serializable data contract: IDs linking it to article, brand, size,
 * profile, axle position, material, origin and store records, plus wear, assembly and disassembly
 * readings. Most members are plain auto-properties, while those backed by explicit fields raise
 * PropertyChanged with their own name after each set. IsF_StoreEqualF_StoreParent has no
 * DataMember, so it is never serialized and is recomputed from the two store IDs with
 * string.Compare, where two null IDs count as equal. The static helpers pass one tire or a whole
 * list through ControlRules.
 */
using SL_ToolsSLV.Constants;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel;

namespace MisaFen.IObjects
{
    [DataContract(Namespace = "MisaFen.IObjects", Name = "ITire")]
    public class ITire : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised only by the properties with explicit backing fields; setting auto-properties such
        /// as WearRate or Description produces no notification.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;





        [DataMember]
        public string PkId { get; set; }

        [DataMember]
        public string Description { get; set; }


        [DataMember]
        public int RecommendedSpeed { get; set; }

        [DataMember]
        public string ID_Family { get; set; }


        [DataMember]
        public string ID_SubFamily { get; set; }


        [DataMember]
        public string ID_Unit { get; set; }

        [DataMember]
        public DateTime AuditTimeStamp { get; set; }

        [DataMember]
        public string Number { get; set; }


        [DataMember]
        public string ID_F_Article { get; set; }

        [DataMember]
        public string ID_P_TireBrand { get; set; }


        [DataMember]
        public string ID_P_TireSize { get; set; }


        [DataMember]
        public string ID_P_TireProfile { get; set; }




        string _ID_P_TireAxlePosition = string.Empty;
        /// <summary>
        /// As with the other notifying setters, the event fires on every set, even when the new
        /// value equals the current one.
        /// </summary>
        [DataMember]
        public string ID_P_TireAxlePosition { get { return _ID_P_TireAxlePosition; } set { _ID_P_TireAxlePosition = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("ID_P_TireAxlePosition")); } }



        [DataMember]
        public string ID_Material { get; set; }



        byte _AxleNumber = 0;
        [DataMember]
        public byte AxleNumber { get { return _AxleNumber; } set { if (value >= (byte)0) { _AxleNumber = value; } if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("AxleNumber")); } }





        [DataMember]
        public byte MaterialModel { get; set; }


        [DataMember]
        public byte Inflation { get; set; }

        [DataMember]
        public DateTime WearRateDate { get; set; }

        [DataMember]
        public double WearRate { get; set; }




        /// <summary>
        /// Starts at EmptyValues.DATETIME rather than DateTime's default, so a tire with no
        /// recorded assembly holds the shared empty-date marker; DisassemblyDate follows the same
        /// convention.
        /// </summary>
        DateTime _AssemblyDate = EmptyValues.DATETIME;
        [DataMember]
        public DateTime AssemblyDate { get { return _AssemblyDate; } set { _AssemblyDate = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("AssemblyDate")); } }


        int _AssemblyKm = 0;
        /// <summary>
        /// A negative reading leaves the stored value unchanged, e.g. assigning -5 after 12000
        /// keeps 12000, but listeners are still notified; OrigineTraveledKm and DisassemblyKm
        /// behave the same way.
        /// </summary>
        [DataMember]
        public int AssemblyKm { get { return _AssemblyKm; } set { if (value >= 0) _AssemblyKm = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("AssemblyKm")); } }




        [DataMember]
        public byte Disponibility { get; set; }



        string _ID_P_TireOrigine = string.Empty;
        /// <summary>
        /// The name passed to PropertyChangedEventArgs is a string literal, so it has to be updated
        /// by hand if this property is renamed, or bindings stop refreshing.
        /// </summary>
        [DataMember]
        public string ID_P_TireOrigine { get { return _ID_P_TireOrigine; } set { _ID_P_TireOrigine = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("ID_P_TireOrigine")); } }

        int _OrigineTraveledKm = 0;
        [DataMember]
        public int OrigineTraveledKm { get { return _OrigineTraveledKm; } set { if (value >= 0) _OrigineTraveledKm = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("OrigineTraveledKm")); } }


        [DataMember]
        public string ID_F_Store { get; set; }


        [DataMember]
        public string ID_F_StoreParent { get; set; }

        /// <summary>
        /// true si F_Sore=F_StoreParent, fal dans le cas contraire
        /// </summary>
        public bool IsF_StoreEqualF_StoreParent { get { return string.Compare(ID_F_Store, ID_F_StoreParent) == 0; } }


        DateTime _DisassemblyDate = EmptyValues.DATETIME;
        [DataMember]
        public DateTime DisassemblyDate { get { return _DisassemblyDate; } set { _DisassemblyDate = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("DisassemblyDate")); } }


        int _DisassemblyKm = 0;
        [DataMember]
        public int DisassemblyKm { get { return _DisassemblyKm; } set { if (value >= 0) _DisassemblyKm = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("DisassemblyKm")); } }


        bool _IsCurrentFStore = false;
        /// <summary>
        /// Set and serialized like any other value; nothing here derives it from ID_F_Store or
        /// ID_F_StoreParent.
        /// </summary>
        [DataMember]
        public bool IsCurrentFStore { get { return _IsCurrentFStore; } set { _IsCurrentFStore = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("IsCurrentFStore")); } }


        string _FStoreName = string.Empty;
        [DataMember]
        public string FStoreName { get { return _FStoreName; } set { _FStoreName = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("FStoreName")); } }


        string _FStoreParentName = string.Empty;
        [DataMember]
        public string FStoreParentName { get { return _FStoreParentName; } set { _FStoreParentName = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("FStoreParentName")); } }










        public static void ControlRules(ITire iTire)
        {
            if (iTire == null) return;
        }

        /// <summary>
        /// Returns at once for a null or empty list; otherwise List.ForEach hands each element, in
        /// order, to ControlRules, which must not add or remove items while the pass runs.
        /// </summary>
        public static void ControlRulesList(List<ITire> listITire)
        {
            if (listITire == null || listITire.Count == 0) return;
            listITire.ForEach(inv => ControlRules(inv));
        }



 
    }
}
