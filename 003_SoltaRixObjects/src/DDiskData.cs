using System;
using System.Collections.Generic;
using SL_ToolsSLV.Constants;

// Code généré avec l'aide du Studio

namespace SoltaRix.Objects
{
    /// <summary>
    /// Data object for a row of D_DiskData. It holds three binary payloads linked to one ID_DSD
    /// record.
    /// </summary>
    public class DDiskData: SL_Business.Objects.FkBusinessObject, IDisposable
    {
        #region Nom de la datatable et de la colonne contenant la clé primaire
        /// <summary>
        /// Nom de la datatable
        /// </summary>
        public const string DatatableName = "D_DiskData";
        /// <summary>
        /// Nom de la colonne contenant la clé primaiore
        /// </summary>
        const string PrimaryKeyColumn = "PK_DD";
        /// <summary>
        /// Clé primaire avec le nom de la datatable.
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;
        #endregion


        #region Tous les champs de cette classe
        /// <summary>
        /// Raw disk data. It is null until assigned, unlike the string fields, so readers must
        /// handle null.
        /// </summary>
        private byte[] _DiskData;
        /// <summary>
        /// (contraintes supp.:)
        /// </summary>
        public byte[] DiskData
        {
            get
            {
                return _DiskData;
            }
            set
            {
                _DiskData = value;
            }
        }

        /// <summary>
        /// Disk image bytes. They are null until assigned.
        /// </summary>
        private byte[] _DiskImg;
        /// <summary>
        /// (contraintes supp.:)
        /// </summary>
        public byte[] DiskImg
        {
            get
            {
                return _DiskImg;
            }
            set
            {
                _DiskImg = value;
            }
        }

        /// <summary>
        /// Enlarged image bytes, kept separately from DiskImg. They are null until assigned.
        /// </summary>
        private byte[] _MagnifiedImg;
        /// <summary>
        /// (contraintes supp.:)
        /// </summary>
        public byte[] MagnifiedImg
        {
            get
            {
                return _MagnifiedImg;
            }
            set
            {
                _MagnifiedImg = value;
            }
        }        

        /// <summary>
        /// Reference to the related ID_DSD record. It starts as EmptyValues.STRING rather than
        /// null.
        /// </summary>
        private string _ID_DSD = EmptyValues.STRING;
        public string ID_DSD
        {
            get
            {
                return _ID_DSD;
            }
            set
            {
                _ID_DSD = value;
            }
        }

        #endregion

        #region Nom de tous les champs de cette classe avec la notation : NomDeLaTable.NoChamp
        /// <summary>
        ///
        /// (contraintes supp.:)
        /// Nom complet du champ DiskData : D_DiskData.DiskData 
        /// </summary>
        public static readonly string DiskDataFullStr = DatatableName + ".DiskData";

        /// <summary>
        ///
        /// (contraintes supp.:)
        /// Nom complet du champ DiskImg : D_DiskData.DiskImg 
        /// </summary>
        public static readonly string DiskImgFullStr = DatatableName + ".DiskImg";

        /// <summary>
        ///
        /// (contraintes supp.:)
        /// Nom complet du champ MagnifiedImg : D_DiskData.MagnifiedImg 
        /// </summary>
        public static readonly string MagnifiedImgFullStr = DatatableName + ".MagnifiedImg";

        /// <summary>
        ///
        /// Nom complet du champ ID_DSD : D_DiskData.ID_DSD 
        /// </summary>
        public static readonly string ID_DSDFullStr = DatatableName + ".ID_DSD";
        #endregion

        #region Tous les champs de cette tables avec la notation : Forum.Enregistrement.Fields.NomDuChamp
        /// <summary>
        /// 
        /// Liste Static avec tous les champs avec la notation [NomDeLaTable.NoChamp]
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>()  {
        DiskDataFullStr, 
        DiskImgFullStr, 
        MagnifiedImgFullStr, 
        ID_DSDFullStr, 
    };
        #endregion

        #region Tous les champs de cette table [Sans les cahmps liaison TSL]
        /// <summary>
        ///
        /// (contraintes supp.:)
        /// Nom TSL correspond à la variable du champ DiskData in D_DiskData
        /// </summary>
        public static readonly string DiskDataTsl = "DiskData";

        /// <summary>
        ///
        /// (contraintes supp.:)
        /// Nom TSL correspond à la variable du champ DiskImg in D_DiskData
        /// </summary>
        public static readonly string DiskImgTsl = "DiskImg";

        /// <summary>
        ///
        /// (contraintes supp.:)
        /// Nom TSL correspond à la variable du champ MagnifiedImg in D_DiskData
        /// </summary>
        public static readonly string MagnifiedImgTsl = "MagnifiedImg";

        /// <summary>
        ///
        /// Nom TSL correspond à la variable du champ ID_DSD in D_DiskData
        /// </summary>
        public static readonly string ID_DSDTsl = "ID_DSD";

        /// <summary>
        /// 
        /// Liste Static avec tous les champs : [AllProperties.ForumEnregistrementFields.NomDuChamp]
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>()  {
        PkIdPropertyName, 
        DiskDataTsl, 
        DiskImgTsl, 
        MagnifiedImgTsl, 
        ID_DSDTsl, 
    };
        #endregion

        #region Constructeur(Identifiant)
        /// <summary>
        /// The only constructor. It runs the init step so that the table, the primary key and the
        /// saving list are set.
        /// </summary>
        public DDiskData()
        {
            InitDDiskData();
        }

        #endregion

        #region Fonctions obligatoires
        /// <summary>
        /// Binds to D_DiskData and its primary key column. The saving list holds the three binary
        /// columns and ID_DSD, but not PkIdPropertyName.
        /// </summary>
        public void InitDDiskData()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;

            _allPropertiesSaving = new List<string>()
            {
            DiskDataTsl,
            DiskImgTsl,
            MagnifiedImgTsl,
            ID_DSDTsl            
            };
        }
        /// <summary>
        /// Empty. The byte arrays are managed memory with nothing to release here.
        /// </summary>
        public void Dispose()
        {         
        }
        #endregion
    }
}
