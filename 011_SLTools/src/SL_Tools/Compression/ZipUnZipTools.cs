/*
 * Builds a flat zip archive from a list of files and extracts every entry of an archive into a
 * folder, using the DotNetZip (Ionic.Zip) library. ZipUnZipTools does the work and reports success
 * as a bool. ZipUnZipTools_Base forwards to the same static methods inside a second try/catch.
 * Failures are written through LogsTool and turned into a false result rather than rethrown.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Ionic.Zip;
using Solid.Tools.Logs;

namespace SL_Tools.Compression
{
    public class ZipUnZipTools_Base
    {
        /// <summary>
        /// Delegates to ZipUnZipTools.ZipFiles and returns its result; false if it returns false or
        /// if an exception escapes and is logged here.
        /// </summary>
        public static bool ZipFiles(List<string> filenames, string filenameDest)
        {
            bool ok = false;
            try
            {
                ok = ZipUnZipTools.ZipFiles(filenames, filenameDest);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ok;
        }

        public static bool UnZipFiles(string fileSrc, string folderDest)
        {
            bool ok = false;
            try
            {
                ok = ZipUnZipTools.UnZipFiles(fileSrc, folderDest);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ok;
        }
    }

    /// <summary>
    /// Only static methods are used, and each one creates and disposes its own ZipFile, so no
    /// instance state is shared between calls.
    /// </summary>
    public class ZipUnZipTools : ZipFile
    {
        public static bool ZipFiles(List<string> filenames, string filenameDest)
        {
            bool ok = false;
            try
            {
                // A null or empty list returns false without touching the destination file.
                if (filenames != null && filenames.Count > 0)
                {
                    // An existing destination is deleted first, so the archive holds only the
                    // files passed in this call.
                    if (File.Exists(filenameDest))
                        File.Delete(filenameDest);

                    // If the file still exists after the delete, nothing is written and the result
                    // stays false.
                    if (!File.Exists(filenameDest))
                    {
                        using (ZipFile zip = new ZipFile())
                        {
                            for (int i = 0; i < filenames.Count; i++)
                            {
                                // The empty directory argument puts each file at the archive root,
                                // so two inputs with the same file name in different folders map
                                // to the same entry name.
                                zip.AddFile(filenames[i], "");
                            }

                            // réécrie le fichier
                            zip.Save(filenameDest);
                            // Set only after Save returns; any exception while adding or saving
                            // leaves the result false.
                            ok = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New("ZipUnZipTools.ZipFiles: \n" + ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ok;
        }

        public static bool UnZipFiles(string fileSrc, string folderDest)
        {
            bool ok = false;
            try
            {
                // A missing source archive returns false without creating folderDest.
                if (File.Exists(fileSrc))
                {
                    using (ZipFile zip = Ionic.Zip.ZipFile.Read(fileSrc))
                    {
                        foreach (ZipEntry e in zip)
                        {
                            // A failing entry is skipped silently so the rest can still be
                            // extracted. True therefore means the archive was read and walked, not
                            // that every entry was written.
                            try
                            {
                                // Existing files in folderDest with the same relative path are
                                // replaced without prompting.
                                e.Extract(folderDest, ExtractExistingFileAction.OverwriteSilently);
                            }
                            catch { }
                        }
                    }

                    ok = true;
                }
            }
            catch (Exception ex)
            {
                LogsTool.New("ZipUnZipTools.UnZipFiles: \n" + ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ok;
        }
    }
}
