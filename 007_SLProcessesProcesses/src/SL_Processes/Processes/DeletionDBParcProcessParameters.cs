using System;

namespace SL_Processes.Processes
{
    /// <summary>
    /// Filtres des fichiers de sauvegarde lors de la suppression des plus anciennes sauvegardes d'une base SOLIDPARCDB
    /// (ses bases liées FENVARO, SOLIDTMP, SOLIDDB sont retrouvées par leur nom)
    /// </summary>
    public class DeletionDBParcProcessParameters : DeletionDBProcessParameters
    {
    }
}
