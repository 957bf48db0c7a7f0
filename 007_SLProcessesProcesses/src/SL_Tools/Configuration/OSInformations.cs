using System;
using System.Globalization;
using System.Linq;
using System.Net.NetworkInformation;

namespace SL_Tools.Configuration
{
    /// <summary>
    /// Informations sur le poste et son système (rapport d'environnement du logiciel).
    /// </summary>
    public static class OSInformations
    {
        /// <summary>
        /// Nom du poste client : celui de la session distante (variable CLIENTNAME) s'il y en a une,
        /// sinon le nom de la machine.
        /// </summary>
        public static string GetHostClientName()
        {
            string clientName = Environment.GetEnvironmentVariable("CLIENTNAME");
            return string.IsNullOrEmpty(clientName) ? Environment.MachineName : clientName;
        }

        /// <summary>
        /// Nom du système (par exemple "Windows NT" ou "Unix").
        /// </summary>
        public static string GetOSName()
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT ? "Windows NT" : Environment.OSVersion.Platform.ToString();
        }

        /// <summary>
        /// Type de produit : poste de travail ou serveur 64 / 32 bits.
        /// </summary>
        public static string GetOSProductType()
        {
            return (Environment.Is64BitOperatingSystem ? "64" : "32") + " bits";
        }

        /// <summary>
        /// Nom, version et service pack du système ; avec le type de produit si withProductType,
        /// avec le numéro de build complet si withBuild.
        /// </summary>
        public static string GetOSNameVersionServicePackProductType(bool withProductType, bool withBuild)
        {
            OperatingSystem os = Environment.OSVersion;
            string version = withBuild ? os.Version.ToString() : os.Version.Major + "." + os.Version.Minor;
            string ret = GetOSName() + " " + version;
            if (!string.IsNullOrEmpty(os.ServicePack))
                ret += " " + os.ServicePack;
            if (withProductType)
                ret += " " + GetOSProductType();
            return ret;
        }

        /// <summary>
        /// Langue d'installation du système.
        /// </summary>
        public static string GetOSLanguage()
        {
            return CultureInfo.InstalledUICulture.DisplayName;
        }

        /// <summary>
        /// Adresse IP de la passerelle par défaut de la première interface active qui en a une,
        /// chaîne vide sinon.
        /// </summary>
        public static string GetDefaultGatewayIP()
        {
            var gateway = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up)
                .SelectMany(n => n.GetIPProperties().GatewayAddresses)
                .Select(g => g.Address)
                .FirstOrDefault(a => a != null && !a.Equals(System.Net.IPAddress.Any));
            return gateway == null ? string.Empty : gateway.ToString();
        }

        /// <summary>
        /// Processeur : identifiant donné par le système et nombre de processeurs logiques.
        /// </summary>
        public static string GetCPUInformation()
        {
            string identifier = Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER");
            if (string.IsNullOrEmpty(identifier))
                identifier = Environment.Is64BitOperatingSystem ? "x64" : "x86";
            return identifier + " (" + Environment.ProcessorCount + " logical processors)";
        }
    }
}
