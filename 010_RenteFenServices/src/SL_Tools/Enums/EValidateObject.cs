namespace SL_Tools.Enums
{
    /// <summary>
    /// Etat rendu par la mise à jour d'une information d'un matériel (SetDataTypeFileInfo*) :
    /// 0 quand rien n'a été validé (identifiants vides), 9 quand une exception a été levée,
    /// sinon le code rendu par les processus.
    /// </summary>
    public enum EValidateObject : int
    {
        NoValided = 0,
        Exception = 9
    }
}
