using System.Windows.Media;

namespace SL_Tools.Generics
{
    /// <summary>
    /// Outils génériques sur l'arbre visuel WPF.
    /// </summary>
    public class Generics
    {
        /// <summary>
        /// Premier descendant de type T de l'élément donné, en profondeur d'abord (enfants dans
        /// l'ordre de l'arbre visuel). Null si aucun, ou si parent est null.
        /// </summary>
        public static T GetVisualChild<T>(Visual parent) where T : Visual
        {
            T child = default(T);
            if (parent != null)
            {
                int numVisuals = VisualTreeHelper.GetChildrenCount(parent);
                for (int i = 0; i < numVisuals && child == null; i++)
                {
                    Visual v = VisualTreeHelper.GetChild(parent, i) as Visual;
                    child = v as T;
                    if (child == null)
                    {
                        child = GetVisualChild<T>(v);
                    }
                }
            }
            return child;
        }
    }
}
