/*
 * Copies the bytes of several source files, one after another, into a single destination file. The
 * constructor creates or truncates the destination and keeps one writer open; each AddFile call
 * appends a whole source file through it, and Dispose closes the writer. Any exception sets the
 * failed flag and the error message, after which further AddFile calls do nothing, and Dispose
 * deletes the partly written destination.
 */
using System;
using System.IO;

namespace SL_Tools.Files
{
    class BinaryConcatenator : IDisposable
    {
        private bool _failed;
        /// <summary>
        /// flag indicated if cnocatenator failed
        /// </summary>
        public bool failed { get { return _failed; } set { _failed = value; } }
        private string _error;
        /// <summary>
        /// error detail if concatenator is in _failed = true
        /// </summary>
        public string error { get { return _error; } set { _error = value; } }

        private string _destinationFile = null;
        private BinaryWriter _binaryFileWriter = null;

        public BinaryConcatenator(string destinationFile)
        {
            failed = false;
            error = null;
            _destinationFile = destinationFile;
            try
            {
                // FileMode.Create truncates an existing destination, and FileShare.None keeps
                // other handles off it until Dispose; if opening throws, the writer stays null and
                // Close later does nothing.
                _binaryFileWriter = new BinaryWriter(new FileStream(_destinationFile, FileMode.Create, FileAccess.Write, FileShare.None));
            }
            catch(Exception e)
            {
                failed = true;
                error = e.Message;
            }
        }

        /// <summary>
        /// add a file to the binary concatenating
        /// </summary>
        /// <param name="nextFile"></param>
        public void AddFile(string nextFile)
        {
            if (failed)
                return;
            // A missing source is skipped silently, without touching failed or error.
            if (! File.Exists(nextFile))
                return;
            try
            {
                byte character = 0x00;
                using (BinaryReader reader = new BinaryReader(new FileStream(nextFile,FileMode.Open,FileAccess.Read,FileShare.Read)))
                {
                    while (true)
                    {
                        try
                        {
                            // Copies one byte per read; the EndOfStreamException at the end of the
                            // source is the loop's only normal exit.
                            character = reader.ReadByte();
                            _binaryFileWriter.Write(character);
                        }
                        catch (EndOfStreamException)
                        {
                            break;
                        }
                        catch (Exception e)
                        {
                            throw e;
                        }
                    }
                    _binaryFileWriter.Flush();
                }
            }
            catch (Exception e)
            {
                error = e.Message;
                failed = true;
            }

            return; 
        }
        /// <summary>
        /// Closing file to concatenate
        /// </summary>
        private void Close()
        {
            // Null when the constructor could not open the destination, so nothing is closed or
            // deleted then.
            if (_binaryFileWriter != null)
            {
                _binaryFileWriter.Close();
                //case when binary concatenate failed -> delete destintion file
                if (failed)
                    File.Delete(_destinationFile);
            }
        }

        public void Dispose()
	    {
            Close();
	    }
    }
}
