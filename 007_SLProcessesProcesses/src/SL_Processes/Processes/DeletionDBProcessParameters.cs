using System;

namespace SL_Processes.Processes
{
    /// <summary>
    /// Filtres des fichiers de sauvegarde ("aaaaMMjjHHmmss_NOMBASE.bak") lors de la suppression des plus anciennes sauvegardes
    /// d'une base (SOLIDDB et ses bases liées, ou SOLIDPARAM)
    /// </summary>
    public class DeletionDBProcessParameters
    {
        /// <summary>
        /// Début du nom de la base dont les sauvegardes sont comptées et supprimées (SOLIDDB, SOLIDPARAM)
        /// </summary>
        public string firstDB = string.Empty;

        /// <summary>
        /// Vrai pour une sauvegarde de la base firstDB : une par jeu de sauvegardes
        /// </summary>
        public bool GetAllBackup(string fileName)
        {
            return !string.IsNullOrEmpty(fileName) && !string.IsNullOrEmpty(firstDB) && fileName.Contains("_" + firstDB);
        }

        /// <summary>
        /// Vrai pour une sauvegarde candidate à la suppression (liste triée par nom, donc par date : la première est la plus ancienne)
        /// </summary>
        public bool GetDbParcBackup(string fileName)
        {
            return GetAllBackup(fileName);
        }
    }
}
