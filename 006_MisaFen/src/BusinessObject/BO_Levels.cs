/*
 * Bundles four lists of level and environment objects with a database version number into one
 * serializable unit, using custom ISerializable handling: GetObjectData writes each member under a
 * fixed name, and the matching constructor reads them back by the same names.
 */
using System;
using System.Collections.Generic;
using SL_IContainers;
using MisaFen;
using SL_Tools;
using SL_ToolsSLV;
using MisaFen.IObjects;
using System.Runtime.Serialization;

namespace MisaFen.BusinessObject
{
  [Serializable]
  public class BO_Levels : ISerializable
  {
    private Int32 _dbVersion;

    public Int32 DbVersion
    {
      get { return _dbVersion; }
      set { _dbVersion = value; }
    }

    private List<IPLevel> _listIP_Level;

    public List<IPLevel> ListIP_Level
    {
      get { return _listIP_Level; }
      set { _listIP_Level = value; }
    }

    private List<IFLevel> _listIF_Level;

    public List<IFLevel> ListIF_Level
    {
      get { return _listIF_Level; }
      set { _listIF_Level = value; }
    }

    private List<ICFEnvironnementFLevel> _listICFEnvironnementFLevel;

    public List<ICFEnvironnementFLevel> ListICFEnvironnementFLevel
    {
      get { return _listICFEnvironnementFLevel; }
      set { _listICFEnvironnementFLevel = value; }
    }

    private List<IFEnvironnement> _listIFEnvironnement;

    public List<IFEnvironnement> ListIFEnvironnement
    {
      get { return _listIFEnvironnement; }
      set { _listIFEnvironnement = value; }
    }

    public BO_Levels() { }

    /// <summary>
    /// The formatter calls this constructor during deserialization; each name must match the one
    /// written in GetObjectData, and GetValue throws a SerializationException if any of the five is
    /// missing.
    /// </summary>
    public BO_Levels(SerializationInfo info, StreamingContext ctxt)
    {
      _listIP_Level = (List<IPLevel>)info.GetValue("ListIP_Level", typeof(List<IPLevel>));
      _listIF_Level = (List<IFLevel>)info.GetValue("ListIF_Level", typeof(List<IFLevel>));
      _listICFEnvironnementFLevel = (List<ICFEnvironnementFLevel>)info.GetValue("ListICFEnvironnementFLevel", typeof(List<ICFEnvironnementFLevel>));
      _listIFEnvironnement = (List<IFEnvironnement>)info.GetValue("ListIFEnvironnement", typeof(List<IFEnvironnement>));
      _dbVersion = (Int32)info.GetValue("DbVersion", typeof(Int32));
    }   
    
    public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
    {
      // A null list is stored as null and comes back null, so readers must allow for null after a
      // round trip; list elements must themselves be serializable for the formatter.
      info.AddValue("ListIP_Level", _listIP_Level);
      info.AddValue("ListIF_Level", _listIF_Level);
      info.AddValue("ListICFEnvironnementFLevel", _listICFEnvironnementFLevel);
      info.AddValue("ListIFEnvironnement", _listIFEnvironnement);
      info.AddValue("DbVersion", _dbVersion);
    }
  }
}
