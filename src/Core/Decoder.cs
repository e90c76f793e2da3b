using System;
using System.Diagnostics;
using System.IO;
using iTunesEncodeNet.Objects;

namespace iTunesEncodeNet.Core
{
    /// <summary>
    /// Class for find audio-plugin and start decoder process.
    /// </summary>
    class Decoder
    {
        /// <summary>
        /// Input audio-file
        /// </summary>
        private Track _sourceTrack;

        /// <summary>
        /// Decoder constructor
        /// </summary>
        /// <param name="sourceTrack"></param>
        public Decoder(Track sourceTrack)
        {
            _sourceTrack = sourceTrack;
        }

        /// <summary>
        /// This method decode audio-file to .wav format.
        /// </summary>
        /// <returns>Return "true" if decoding track is done or false if it fail</returns>
        public bool DecodeTrack()
        {           
            // A new GUID for each call keeps intermediate files from colliding between tracks or
            // runs. The file is written in the destination directory, not in the temp folder.
            string outputFile = Path.Combine(_sourceTrack.DestDir, Guid.NewGuid() + ".wav");

            ProcessStartInfo procStartInfo = new ProcessStartInfo(
                _sourceTrack.Format.GetAbsoluteDecoderPath(),
                _sourceTrack.Format.GetDecoderArgs(_sourceTrack.InitialFile.FullName, outputFile));

            // some repair options
            procStartInfo.UseShellExecute = false;
            // UseShellExecute must be false to run the decoder directly by its path, and this also
            // lets CreateNoWindow take effect.
            procStartInfo.CreateNoWindow = true;

            using (Process p = Process.Start(procStartInfo))
            {
                // This blocks the calling thread until the decoder exits, with no timeout.
                p.WaitForExit();

                // Only the exit code is trusted. A failed decode may still leave a partial file at
                // outputFile, and it is not removed.
                if (p.ExitCode != 0)
                {
                    return false;
                }
            }

            // IntermediateFile is set only on success, so it stays unchanged when decoding fails.
            _sourceTrack.IntermediateFile = new FileInfo(outputFile);

            return true;
        }

        public Track Track
        {
            get { return _sourceTrack; }
            set { _sourceTrack = value; }
        }
    }
}
