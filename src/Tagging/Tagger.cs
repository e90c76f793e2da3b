/*
 * Runs the track format's tag tool on the initial file and copies the NAME=value lines it prints
 * into the same Track object, which is returned. The command line is the format's tagger arguments
 * followed by the quoted file path. A nonzero exit code gives null, and no fields are set in that
 * case. Keys are matched without regard to case, and keys not listed are ignored. When a key
 * repeats, the last line wins.
 */
using System;
using System.Diagnostics;
using iTunesEncodeNet.Objects;

namespace iTunesEncodeNet.Tagging
{
    /// <summary>
    /// Class for start tag reader process and fill track tags.
    /// </summary>
    class Tagger
    {
        /// <summary>
        /// Input audio-file
        /// </summary>
        private Track _sourceTrack;

        /// <summary>
        /// Tagger constructor
        /// </summary>
        /// <param name="sourceTrack"></param>
        public Tagger(Track sourceTrack)
        {
            _sourceTrack = sourceTrack;
        }

        /// <summary>
        /// This method reads tags of audio-file to the track.
        /// </summary>
        /// <returns>Return the track with its tags or null if tag reader fail</returns>
        public Track ReturnTrackWithTags()
        {
            ProcessStartInfo procStartInfo = new ProcessStartInfo(
                _sourceTrack.Format.GetAbsoluteTaggerPath(),
                String.Format("{0} \"{1}\"", _sourceTrack.Format.GetTaggerArgs(), _sourceTrack.InitialFile.FullName));

            procStartInfo.UseShellExecute = false;
            procStartInfo.CreateNoWindow = true;
            procStartInfo.RedirectStandardOutput = true;

            string output;
            using (Process p = Process.Start(procStartInfo))
            {
                // Standard output is read to the end before waiting, so the tool cannot block on a
                // full output pipe while this method waits for it to exit.
                output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();

                if (p.ExitCode != 0)
                {
                    // The using block still disposes the process on this early return.
                    return null;
                }
            }

            // Each line is NAME=value
            foreach (string line in output.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Only the first '=' splits the line, so a value such as "a=b" keeps its own '='.
                int separator = line.IndexOf('=');
                if (separator < 0)
                {
                    continue;
                }

                // A line such as "ARTIST=" sets the string field to an empty string, not null.
                string value = line.Substring(separator + 1);
                int number;

                switch (line.Substring(0, separator).ToUpperInvariant())
                {
                    case "ARTIST":
                        _sourceTrack.Artist = value;
                        break;
                    case "TITLE":
                        _sourceTrack.TrackName = value;
                        break;
                    case "ALBUM":
                        _sourceTrack.Album = value;
                        break;
                    case "TRACKNUMBER":
                        // Numeric fields are set only when the whole value parses. For example,
                        // "2001-05" under DATE fails to parse, so Year keeps its earlier value.
                        if (int.TryParse(value, out number))
                        {
                            _sourceTrack.TrackNumber = number;
                        }
                        break;
                    case "DATE":
                        if (int.TryParse(value, out number))
                        {
                            _sourceTrack.Year = number;
                        }
                        break;
                    case "GENRE":
                        _sourceTrack.Genre = value;
                        break;
                    case "COMMENT":
                        _sourceTrack.Comment = value;
                        break;
                }
            }

            return _sourceTrack;
        }
    }
}
