/*
 * Holds user-facing message texts as static read-only strings, mostly taken straight from
 * Languages.Strings, and reads them once when the class is first initialized.
 */
using System;

namespace MisaFen.BusinessObject
{
  //================== Class ApplicationMessage =====================
  public class ApplicationMessage
  {
    public static readonly String PROPERTY = "PROPERTY";
    /// <summary>
    /// Static initializers run in declaration order, so PROPERTY, and OBJECT for
    /// DELETE_SUCCESSFULLY, must stay above their uses; declared below, they would still be null
    /// when concatenated and their token would drop out of the text.
    /// </summary>
    public static readonly String ERROR_PROPERTY_REQUIRED = PROPERTY + " " + Languages.Strings.ISOBLIGATORY + ".";
    public static readonly String ERROR_SAVE_OBJECT = Languages.Strings.SAVEDERROR;
    public static readonly String OBJECT = "OBJECT";
    public static readonly String SAVE_SUCCESSFULLY = Languages.Strings.SAVECOMPLETED;
    public static readonly String DELETE_SUCCESSFULLY = Languages.Strings.OBJECT + OBJECT + " " + Languages.Strings.CORRECTLYDELETED + " .";
    public static readonly String READING = Languages.Strings.READING;
    public static readonly String READING_ERROR = Languages.Strings.FILEREADINGFAILED;
    public static readonly String WRITING = Languages.Strings.WRITING;
    public static readonly String GENERAL_ERROR = Languages.Strings.ERROROCCURED;
    public static readonly String CONFIG_SAVING_ERROR = Languages.Strings.SAVINGCONFIGURATIONERROR;
    public static readonly String NonDriverCardUnmanaged = Languages.Strings.NODRIVERCARDUNMANAGED;  
    public static readonly String CARD_FILE_UNMANAGED = Languages.Strings.CARDFILEUNMANAGED;

 }
}
