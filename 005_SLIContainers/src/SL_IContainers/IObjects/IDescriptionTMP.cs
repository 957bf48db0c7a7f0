/*
 * Holds the same six descriptive members as IDescription, each a private field behind a plain
 * DataMember property, but without the backup settings and under its own contract name
 * IDescriptionTMP. The serializer therefore treats the two as distinct types, even though their
 * shared members have the same names.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Windows;
namespace SL_IContainers.IObjects
{
    [DataContract(Namespace="SL_IContainers.IObjects", Name="IDescriptionTMP")]
    public class IDescriptionTMP
    {
        string Id;
        string Longname;
        int version;
        DateTime creationDate;
        DateTime modificationDate;
        string intgrity;
       
        /// <summary>
        /// Serialized as PkId, the property name; the field name Id never appears on the wire.
        /// </summary>
        [DataMember]
        public string PkId
        {
            get { return Id; }
            set { Id = value; }
        }
        
        [DataMember]
        public string LongName
        {
            get { return Longname; }
            set { Longname = value; }
        }
        
        [DataMember]
        public int Version
        {
            get { return version; }
            set { version = value; }
        }

        [DataMember]
        public DateTime CreationDate
        {
            get { return creationDate; }
            set { creationDate = value; }
        }

        [DataMember]
        public DateTime ModificationDate
        {
            get { return modificationDate; }
            set { modificationDate = value; }
        }
        
        [DataMember]
        public string Integrity
        {
            get { return intgrity; }
            set { intgrity = value; }
        }
       
    }
}
