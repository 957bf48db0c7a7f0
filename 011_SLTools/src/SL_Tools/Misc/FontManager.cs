using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace SL_Tools.Misc
{
    /// <summary> 
    /// classe FontManager qui permet le controle text à formater
    /// </summary>
    public class FontManager
    {
        
        /// <summary>  Font pour titre  </summary>
        public static Font FontTitle = new Font("Arial", 16, FontStyle.Regular);
        /// <summary>  Font pour titre gras</summary>
        public static Font FontTitleBold = new Font("Arial", 16, FontStyle.Bold);
        /// <summary>  Font normal  </summary>
        public static Font FontNormal = new Font("Arial", 12, FontStyle.Regular);
        /// <summary>  Font normal gras </summary>
        public static Font FontNormalBold = new Font("Arial", 12, FontStyle.Bold );
        /// <summary>  Font normal gras souligner</summary>
        public static Font FontNormalBoldUnderline = new Font("Arial", 12, FontStyle.Bold | FontStyle.Underline);
        /// <summary>  Font petit </summary>
        public static Font FontSmall = new Font("Arial", 10, FontStyle.Regular );
        /// <summary>  Font petit gras </summary>
        public static Font FontSmallBold = new Font("Arial", 10, FontStyle.Bold );
        /// <summary>  Font très petit </summary>
        public static Font FontTiny = new Font("Arial", 8, FontStyle.Regular);
        /// <summary>  Font très petit gras </summary>
        public static Font FontTinyBold = new Font("Arial", 8, FontStyle.Bold);

        /// <summary>  extension de nom pour dire que le controle n'a pas a changé</summary>
        public const string ExtSpecificNoChange = "_h0";
         /// <summary>  extension de nom pour dire que le controle à un font de titre</summary>
        public const string ExtTitle = "_h1";
         /// <summary> extension de nom pour dire que le controle à un font titre gras</summary>
        public const string ExtTitleBold = "_h2";
          /// <summary>  extension de nom pour dire que le controle à un font normal gras</summary>
        public const string ExtNormalBold = "_h3";
        /// <summary> extension de nom pour dire que le controle à un font petit</summary>
        public const string ExtSmall = "_h4";
         /// <summary>  extension de nom pour dire que le controle à un font petit gras</summary>
        public const string ExtSmallBold = "_h5";


        /// <summary> Fonction qui parcours une liste de controles Form et attribut la police font normal par default aux controles qui se trouve dans la liste </summary>
        /// <param name="controls">  Object Control du namespace system.windows.forms
        /// et plus spécifiquement user control si c'est des libraries 
        /// ou des formularies</param>
        public static void SetFontToControlsList(List<Control> controls)
        {
            if (controls != null)
            {
                if (controls.Count != 0)
                {
                    foreach (Control ctrl in controls)
                    {
                        FontManager.SetFontToControl(ctrl, FontManager.FontNormal);
                    }
                }
            }
        }

        /// <summary> Fonction qui parcours une liste de controles Form et attribut la police spécifier aux controles qui se trouve dans la liste </summary>
        /// <param name="controls">  Object Control du namespace system.windows.forms </param>
        /// <param name="specialFont">  Object font du namespace system.drawing  </param>
        public static void SetFontToControlsList(List<Control> controls, Font specialFont)
        {
            if (controls != null)
            {
                if (controls.Count != 0)
                {
                    foreach (Control ctrl in controls)
                    {
                        FontManager.SetFontToControl(ctrl, specialFont);
                    }
                }
            }
        }

        /// <summary> Fonction qui change le police du control spécifiquement. </summary>
        /// <param name="ctrlSelect">  Control selected </param>
        /// <param name="specialFont">  Font à mettre si l'extension du controle n'exsite pas</param>
        public static void SetFontToControl(Control ctrlSelect, Font specialFont)
        {
            //on verifie si le controle en table  n'a pas une exclusion 
            //qu'il faut pas le modifier
            if (!ctrlSelect.Name.Contains(FontManager.ExtSpecificNoChange))
            {
                Font fontFinal;

                if (ctrlSelect.Name.Contains(FontManager.ExtNormalBold))
                {
                    fontFinal = FontManager.FontNormalBold;
                }
                else if (ctrlSelect.Name.Contains(FontManager.ExtTitle))
                {
                    fontFinal = FontManager.FontTitle;
                }
                else if (ctrlSelect.Name.Contains(FontManager.ExtTitleBold))
                {
                    fontFinal = FontManager.FontTitleBold;
                }
                else if (ctrlSelect.Name.Contains(FontManager.ExtSmall))
                {
                    fontFinal = FontManager.FontSmall;
                }
                else if (ctrlSelect.Name.Contains(FontManager.ExtSmallBold))
                {
                    fontFinal = FontManager.FontSmallBold;
                }
                else
                {
                    // Used when no suffix matches. This includes "_h0"-free names with no suffix
                    // at all.
                    fontFinal = specialFont;
                }

                //force la ré-assignation de new font pour que le 
                // controle ne reste pas bleu avec cadre 
                //comme si il fusse en edition
                ctrlSelect.Font = new Font(fontFinal.Name , fontFinal.Size, fontFinal.Style);
            }
        }
    }
}
